/// <summary>
/// Stand-in for the rest of StringStore. The program's own strings are kept hidden in the shipped
/// assembly; they are not decoded here, so GetString decodes nothing and gives no text (null).
/// Email.ToString, Email.IsEmailAddress and ChangeLog.ToString cannot give their texts.
/// </summary>
internal static partial class StringStore
{
	[System.Flags]
	internal enum CallerKind
	{
		OK = 1,
		BadAssembly = 2,
		NoCaller = 4,
		RuntimeInvoke = 8
	}

	internal static string GetString(int id)
	{
		return null;
	}
}
