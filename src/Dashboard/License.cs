using SydeNo.Database;

namespace SydeNo.Dashboard
{
    public class License
    {
        /// <summary>
        /// "" when the licence allows the project's database, else why not: SQL Server needs the
        /// Enterprise licence.
        /// </summary>
        public static string CheckEnterpriseLicense()
        {
            if (ConnectionBase.SettingCurrentDatabaseType != DatabaseType.SQLServer)
            {
                return "";
            }
            if (Common.License.Base.CurrentLicense.IsValid() && Common.License.Base.CurrentLicense.LicenseType == "Enterprise")
            {
                return "";
            }
            return "SQL Server database is only available in Enterprise version. Please use an Access project.";
        }
    }
}
