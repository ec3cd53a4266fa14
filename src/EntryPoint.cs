/*
 * Supplies a root stub value that is always the string "0".
 */
#pragma warning disable NIDTH0001
#pragma warning disable NIDTH0002
#pragma warning disable 0105, 1569, 1591

public static class EntryPoint
{
	public static string GetRootStub()
	{
		return "0";
	}
}
