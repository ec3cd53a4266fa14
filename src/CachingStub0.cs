/*
 * Rebuilds a MEF import from a cache dictionary holding ContractName, RequiredTypeIdentity and
 * Accessors entries; the cache doubles as the import's metadata, and the given part becomes its
 * origin.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Primitives;
using System.ComponentModel.Composition.ReflectionModel;
using System.Linq;
using System.Reflection;

/// <summary>
/// Makes MEF's import from its cache, bound to its part; accessors resolve from their tokens on demand.
/// </summary>
internal static class CachingStub0
{
	internal static ImportDefinition CreateImportDefinition(ComposablePartDefinition partDefinition, IDictionary<string, object> cache)
	{
		// Nothing is resolved until the importing member is requested: then each entry loads its
		// assembly by FullName and resolves its token in that assembly's manifest module, in the
		// order the Accessors values enumerate.
		var accessors = new LazyMemberInfo(MemberTypes.Property, () => ((IDictionary<string, object>)cache["Accessors"]).Values
			.Cast<IDictionary<string, object>>()
			.Select(a => Assembly.Load((string)((IDictionary<string, object>)a["Assembly"])["FullName"]).ManifestModule.ResolveMethod((int)a["MetadataToken"]))
			.ToArray());
		return ReflectionModelServices.CreateImportDefinition(accessors, (string)cache["ContractName"], (string)cache["RequiredTypeIdentity"],
			null, ImportCardinality.ExactlyOne, false, false, CreationPolicy.Any, cache, false, (ICompositionElement)partDefinition);
	}
}
