namespace Sage.DataMgmtSqlServer.Resources {
    /// <summary>
    ///   The texts of the warning checks, looked up by the check's id: &lt;id&gt;_Name, &lt;id&gt;_Description
    ///   and &lt;id&gt;_Msg (which takes the required value).
    /// </summary>
    internal class ExpressWarningCheck {
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal ExpressWarningCheck() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Sage.DataMgmtSqlServer.Resources.ExpressWarningCheck", typeof(ExpressWarningCheck).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
