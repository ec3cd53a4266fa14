/*
 * Builds the MEF part definition for the exported Greeter class, passes it to
 * ImportsDefinitions0.ai and prints each import's contract, type identity, accessor tokens and
 * origin, then the root stub string.
 */
#:project ../src
#:property Nullable=disable
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;

var part = new TypeCatalog(typeof(Greeter)).Parts.Single();
// An element of any other import type makes this foreach cast throw.
foreach (ContractBasedImportDefinition import in ImportsDefinitions0.ai(part))
{
	var accessors = ((IDictionary<string, object>)import.Metadata["Accessors"]).Values.Cast<IDictionary<string, object>>();
	Console.WriteLine($"{import.ContractName} ({import.RequiredTypeIdentity}), accessor tokens "
		+ $"{string.Join(", ", accessors.Select(a => a["MetadataToken"]))}, bound to {((ICompositionElement)import).Origin.DisplayName}");
}
Console.WriteLine(EntryPoint.GetRootStub());

[Export]
class Greeter { }
