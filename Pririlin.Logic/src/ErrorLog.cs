namespace Pririlin.Logic
{
	/// <summary>
	/// Adds no members. It differs from Log only by its type.
	/// </summary>
	public class ErrorLog : Log
	{
	}
}
