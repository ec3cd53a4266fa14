/*
 * Builds the import definitions for one composable part through a single static method. It
 * describes one import whose contract name and required type identity are the same interface name,
 * and nests an accessors dictionary keyed "0" and "1". Each accessor entry holds a metadata token
 * and an assembly description. The finished dictionary and the caller's part definition go to
 * CachingStub0.CreateImportDefinition.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Primitives;

#pragma warning disable NIDTH0001
#pragma warning disable 0105, 1569, 1591
#pragma warning disable 436

internal static class ImportsDefinitions0
{
	/// <summary>
	/// A new one-element array is built on every call.
	/// </summary>
	internal static IEnumerable<ImportDefinition> ai(ComposablePartDefinition partDefinition)
	{
		return new ImportDefinition[1]
		{
			CachingStub0.CreateImportDefinition(partDefinition, StandardDictionaryGeneratorStub.Create(
				"ContractName",
				"NationalInstruments.Composition.ICompositionHost",
				"RequiredTypeIdentity",
				"NationalInstruments.Composition.ICompositionHost",
				"Accessors",
				StandardDictionaryGeneratorStub.Create(
					"0",
					StandardDictionaryGeneratorStub.Create(
						"MetadataToken",
						100693878,
						"Assembly",
						StandardDictionaryGeneratorStub.Create(
							"Location",
							"c:\\p4\\penguin\\lvdist\\branches\\ng\\r4\\l10n\\measure_satellites\\trunk\\6.2.1\\objects\\meas_satellite-de\\win32U\\allproc\\mscs-14.0\\release\\NationalInstruments.PlatformFramework.DLL",
							"TimeStamp",
							636754264449847543L,
							"FullName",
							"NationalInstruments.PlatformFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=2eaa5af0834e221d")),
					"1",
					StandardDictionaryGeneratorStub.Create(
						"MetadataToken",
						100693879,
						"Assembly",
						StandardDictionaryGeneratorStub.Create(
							"Location",
							"c:\\p4\\penguin\\lvdist\\branches\\ng\\r4\\l10n\\measure_satellites\\trunk\\6.2.1\\objects\\meas_satellite-de\\win32U\\allproc\\mscs-14.0\\release\\NationalInstruments.PlatformFramework.DLL",
							"TimeStamp",
							636754264449847543L,
							"FullName",
							"NationalInstruments.PlatformFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=2eaa5af0834e221d")))))
		};
	}
}
