/*
 * Holds the registry key names used to find connection strings, and reads the command timeout in
 * seconds from application settings.
 */
using System;

namespace IxveNix.DataAccess
{
    public class Constant
    {
        public static string IxveNix_REGKEY = "IxveNixFramework";
        public static string CONNECTION_STRING_REGKEY = "CONNECTION_STRING";

        internal static int CommandTimeout
        {
            get
            {
                string commandTimeout = System.Configuration.ConfigurationManager.AppSettings["CommandTimeout"];
                // Missing, empty or whitespace-only settings fall back to 30. A value such as " 45
                // " is trimmed and gives 45.
                if (commandTimeout != null && commandTimeout.Trim().Length > 0)
                {
                    return Int32.Parse(commandTimeout.Trim());
                }
                else
                {
                    return 30;
                }
            }
        }
    }
}
