/*
 * Exposes configuration values stored under a machine-wide registry key, with each value name
 * fetched from StringResources. Every property access reads the registry afresh through ReadValue,
 * which returns an empty string when the value cannot be read. The test and publish storage paths
 * append a resource suffix to StorageLocation.
 */
using Microsoft.Win32;
using System;
using System.Text;

namespace Alvetro.Design
{
	public static class LEnvironment
	{
		public static string WebsiteLocation => ReadValue(StringResources.GetString(-1995725062));

		public static string DatabaseLocation => ReadValue(StringResources.GetString(-1995725089));

		public static string DocumentLocation => ReadValue(StringResources.GetString(-1995725119));

		public static string LSetupLocation => ReadValue(StringResources.GetString(-1995725149));

		public static string StorageLocation => ReadValue(StringResources.GetString(-1995725177));

		public static string StorageTestLocation => StorageLocation + StringResources.GetString(-1995725208);

		public static string StoragePublishLocation => StorageLocation + StringResources.GetString(-1995725220);

		public static string ProjectsLocation => ReadValue(StringResources.GetString(-1995725233));

		public static string TFSServer => ReadValue(StringResources.GetString(-1995725263));

		public static string TFSServerConnectionString => ReadValue(StringResources.GetString(-1995725288));

		private static string ReadValue(string name)
		{
			string result = string.Empty;
			RegistryKey registryKey = null;
			try
			{
				// If the subkey is missing, OpenSubKey returns null and the next line throws,
				// which lands in the catch with result still empty.
				registryKey = Registry.LocalMachine.OpenSubKey(StringResources.GetString(-1995724813));
				result = registryKey.GetValue(name, string.Empty).ToString();
			}
			catch
			{
				registryKey = Registry.LocalMachine.OpenSubKey(StringResources.GetString(-1995724839));
				// Looks for a named child of a second key. When none exists, the first subkey is
				// created and closed at once, and this call still returns an empty string.
				bool found = false;
				foreach (string subKeyName in registryKey.GetSubKeyNames())
				{
					if (subKeyName.Equals(StringResources.GetString(-1995724856)))
					{
						found = true;
						break;
					}
				}
				if (!found)
				{
					Registry.LocalMachine.CreateSubKey(StringResources.GetString(-1995724813)).Close();
				}
			}
			finally
			{
				registryKey?.Close();
			}
			return result;
		}
	}
}
