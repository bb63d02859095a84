/// <summary>
/// Stand-in for the program's hidden strings (registry key and value names, a number format).
/// They are not decoded here: GetString decodes nothing and gives no text (null), so
/// LEnvironment, LDevelopeSqlConnection and LInnerVersion.ToString cannot give their results.
/// </summary>
internal static class StringResources
{
	internal static string GetString(int id)
	{
		return null;
	}
}
