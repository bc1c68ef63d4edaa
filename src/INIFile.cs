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
            StringBuilder sb = new StringBuilder(255);
            GetPrivateProfileString(SectionName, KeyName, "", sb, 255, FileName);
            return sb.ToString().Trim();
        }
}
