/*
 * Numbers the configurable locations 1 to 8 in declared order, so the default zero matches none of
 * them.
 */
namespace Alvetro.Design
{
	public enum LDevelopeEnvironment : byte
	{
		WebsiteLocation = 1,
		DatabaseLocation,
		DocumentLocation,
		LSetupLocation,
		StorageLocation,
		ProjectsLocation,
		TFSServer,
		TFSServerConnectionString
	}
}
