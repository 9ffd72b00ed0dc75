using Microsoft.Win32;

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// 프로그램 설정을 HKEY_CURRENT_USER\Software\{registerName}\{section} 의 {key} 값으로 읽고 쓴다.
    /// </summary>
    public class DimodeRegistry
    {
        /// <summary>
        /// 값이 없으면 빈 문자열
        /// </summary>
        public static string GetRigistryProfile(string registerName, string section, string key)
        {
            using (RegistryKey sectionKey = Registry.CurrentUser.OpenSubKey(SectionPath(registerName, section)))
            {
                object value = sectionKey == null ? null : sectionKey.GetValue(key);
                return value == null ? string.Empty : value.ToString();
            }
        }

        public static void SetRegistryProfile(string registerName, string section, string key, string value)
        {
            using (RegistryKey sectionKey = Registry.CurrentUser.CreateSubKey(SectionPath(registerName, section)))
            {
                sectionKey.SetValue(key, value ?? string.Empty);
            }
        }

        // register.txt 의 줄바꿈은 키 이름에 넣지 않는다
        private static string SectionPath(string registerName, string section)
        {
            return "Software\\" + (registerName ?? string.Empty).Trim() + "\\" + section;
        }
    }
}
