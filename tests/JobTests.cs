/*
 * Runs ImportsDefinitions0.ai on this class's own part definition, rebuilds an import through
 * CachingStub0 from a hand-built cache to check deferred accessor resolution, and pins the root
 * stub string. The shared Part is built once from this exported class.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.ComponentModel.Composition.ReflectionModel;
using System.Linq;
using Xunit;
using static StandardDictionaryGeneratorStub;

[Export]
public class JobTests
{
	/// <summary>
	/// Its get and set accessors supply the real metadata tokens used in the resolution test.
	/// </summary>
	public int Value { get; set; }

	static ComposablePartDefinition Part = new TypeCatalog(typeof(JobTests)).Parts.Single();

	[Fact]
	public void AiBuildsOneImportBoundToThePart()
	{
		var import = Assert.IsAssignableFrom<ContractBasedImportDefinition>(Assert.Single(ImportsDefinitions0.ai(Part)));
		Assert.Equal(import.ContractName, import.RequiredTypeIdentity);
		Assert.EndsWith(".ICompositionHost", import.ContractName);
		var accessors = (IDictionary<string, object>)import.Metadata["Accessors"];
		// Tokens must equal these exact values, in the order the Accessors values enumerate.
		Assert.Equal(new object[] { 100693878, 100693879 }, accessors.Values.Select(a => ((IDictionary<string, object>)a)["MetadataToken"]));
		Assert.Same(Part, ((ICompositionElement)import).Origin);
	}

	[Fact]
	public void AccessorsResolveFromTheirTokens()
	{
		var value = typeof(JobTests).GetProperty(nameof(Value)).GetAccessors();
		var assembly = Create("FullName", typeof(JobTests).Assembly.FullName);
		var import = CachingStub0.CreateImportDefinition(Part, Create("ContractName", "C", "RequiredTypeIdentity", "C", "Accessors", Create(
			"0", Create("MetadataToken", value[0].MetadataToken, "Assembly", assembly),
			"1", Create("MetadataToken", value[1].MetadataToken, "Assembly", assembly))));
		// Calling GetAccessors forces the deferred resolution, so equality shows that each token
		// resolves back to the same accessor method.
		Assert.Equal(value, ReflectionModelServices.GetImportingMember(import).GetAccessors());
	}

	[Fact]
	public void RootStubIsZero() => Assert.Equal("0", EntryPoint.GetRootStub());
}
