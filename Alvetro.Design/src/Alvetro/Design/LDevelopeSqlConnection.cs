/*
 * A connection whose string is read from the registry through LEnvironment each time one is
 * constructed.
 */
namespace Alvetro.Design
{
	public class LDevelopeSqlConnection : LSqlConnection
	{
		public LDevelopeSqlConnection() : base(LEnvironment.TFSServerConnectionString)
		{
		}
	}
}
