using System.Collections.Generic;

/// <summary>
/// Builds the cache's dictionaries from alternating keys and values.
/// </summary>
internal static class StandardDictionaryGeneratorStub
{
	internal static IDictionary<string, object> Create(params object[] keysAndValues)
	{
		var dictionary = new Dictionary<string, object>();
		for (int i = 0; i < keysAndValues.Length; i += 2)
			dictionary.Add((string)keysAndValues[i], keysAndValues[i + 1]);
		return dictionary;
	}
}
