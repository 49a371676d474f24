// Stand-in for the Flow host's library Flow.Core: only the members that the skin and FlowHost call.
using Microsoft.Win32;

namespace Flow.Core.WinSDKHelpers
{
    public static class RegistryUtils
    {
        /// <summary>
        /// Reads a string value from the registry; leaves value as it was when the key or the value is missing.
        /// </summary>
        public static void ReadString(RegistryHive hive, string subKey, string valueName, ref string value)
        {
            using (RegistryKey baseKey = RegistryKey.OpenBaseKey(hive, RegistryView.Default))
            using (RegistryKey key = baseKey.OpenSubKey(subKey)) {
                string read = key == null ? null : key.GetValue(valueName) as string;
                if (read != null) {
                    value = read;
                }
            }
        }
    }
}
