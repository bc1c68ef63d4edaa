using System;
using System.Text;
using System.Runtime.InteropServices;

class INIFile
{
        [DllImport("kernel32.dll", EntryPoint = "WritePrivateProfileString")]
        private static extern int WritePrivateProfileString(string ApplicationName, string KeyName, string StrValue, string FileName);

        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string ApplicationName, string KeyName, string DefaultValue, StringBuilder ReturnString, int nSize, string FileName);

        /// <summary>
        /// Returns the Win32 result: nonzero on success, zero on failure.
        /// </summary>
        public static int WriteValue(string SectionName, string KeyName, string KeyValue, string FileName)
        {
            return (WritePrivateProfileString(SectionName, KeyName, KeyValue, FileName));
        }

        public static string ReadValue(string SectionName, string KeyName, string FileName)
        {
            // The buffer holds at most 254 characters plus the terminator, so longer values come
            // back cut short. A missing key reads as "". Surrounding spaces are trimmed.
            // GetPrivateProfileString does not exist under Mono, so the file is read here: section
            // and key match in any letter case and the first match wins.
            string section = null;
            foreach (string line in System.IO.File.Exists(FileName) ? System.IO.File.ReadAllLines(FileName, Encoding.Default) : new string[0])
            {
                string l = line.Trim();
                int eq = l.IndexOf('=');
                if (l.StartsWith("[") && l.EndsWith("]"))
                    section = l.Substring(1, l.Length - 2).Trim();
                else if (eq > 0 && string.Equals(section, SectionName, StringComparison.OrdinalIgnoreCase) && string.Equals(l.Substring(0, eq).Trim(), KeyName, StringComparison.OrdinalIgnoreCase))
                    return (l.Length - eq - 1 > 254 ? l.Substring(eq + 1, 254) : l.Substring(eq + 1)).Trim();
            }
            return "";
        }
}
