// Stand-in for Basic4ppc's Registry library: reads values through Microsoft.Win32.Registry.
using Microsoft.Win32;

namespace Registry
{
	public class Registry
	{
		private RegistryKey root = Microsoft.Win32.Registry.CurrentUser;

		// hive: the Windows number of the root key (2147483649 HKEY_CURRENT_USER, 2147483650 HKEY_LOCAL_MACHINE)
		public void RootKey(uint hive)
		{
			root = RegistryKey.OpenBaseKey((RegistryHive)unchecked((int)hive), RegistryView.Default);
		}

		public object GetValue(string subKey, string valueName)
		{
			using (RegistryKey key = root.OpenSubKey(subKey))
			{
				return key == null ? null : key.GetValue(valueName);
			}
		}
	}
}
