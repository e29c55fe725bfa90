namespace Sage.ActivitySecurity.MINOVIO
{
    /// <summary>
    /// The names of the product's own roles, activities and activity categories in the security store.
    /// </summary>
    public static class SecurityConstants
    {
        public const string SecurityAdministratorRole = "Security Administrator";
        public const string ApplicationAdministratorRole = "Application Administrator";
        public const string AddAndRemoveCompanyActivity = "Add and Remove Company Access";
        public const string CompanyActivity = "Company Access";
        public const string EditFileSecurityActivity = "Edit File Security";
        public const string TaskActivityCategory = "Tasks";
        public const string ODBCAccessActivityCategory = "ODBC Access";
    }
}
