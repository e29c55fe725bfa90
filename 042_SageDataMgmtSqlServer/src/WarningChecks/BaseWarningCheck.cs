using System;
using System.Text;

using Sage.DataMgmtSqlServer.Resources;

namespace Sage.DataMgmtSqlServer.WarningChecks
{
    /// <summary>
    /// <para>
    /// Abstract base class for implementing warning check classes that test for something in pre-req checks but only
    /// show a warning when the test fails.</para>
    /// </summary>
    internal abstract class BaseWarningCheck
    {
        #region /** members **/

        /// <summary>
        /// <para>The warning ID is used to fetch specific resource strings from .NET assembly resource DLL.</para>
        /// <para>Example of WarningID = Memory</para>
        /// <para>This results in the following resource lookup constructs; i.e., Memory_Name, Memory_Description,
        /// Memory_Msg. If the ID is changed for the warning check, the corresponding resources for the item must
        /// also be changed.</para>
        /// </summary>
        protected string m_warningId;
        #endregion /** members **/

        #region /** overridables **/

        /// <summary>
        /// Executes the derived class warning check logic.
        /// </summary>
        /// <returns>Returns True on success, False on warning/failure.</returns>
        protected abstract bool DoExec();

        /// <summary>
        /// Gets the required check expected/recommended.
        /// </summary>
        protected abstract string GetRequiredValue();

        /// <summary>
        /// Gets the value checked/found/discovered.
        /// </summary>
        protected abstract string GetFoundValue();
        #endregion /** overidables **/

		#region /** static methods **/

        internal static string GetWarningName(string resourceId)
        {
            string resString = String.Format("{0}_Name", resourceId);
            string tmpStr = ExpressWarningCheck.ResourceManager.GetString(resString);

            return tmpStr;
        }

        internal static string GetWarningDescription(string resourceId)
        {
            string resString = String.Format("{0}_Description", resourceId);
            string tmpStr = ExpressWarningCheck.ResourceManager.GetString(resString);

            return tmpStr;
        }

        internal static string GetWarningMsg(string resourceId)
        {
            string resString = String.Format("{0}_Msg", resourceId);
            string tmpStr = ExpressWarningCheck.ResourceManager.GetString(resString);

            return tmpStr;
        }


		#endregion /** static methods **/

		#region /** public methods **/

        /// <summary>
        /// Warning Id is used to look up the check's resource strings.
        /// </summary>
        /// <param name="warningId"></param>
        public BaseWarningCheck(string warningId)
        {
            m_warningId = warningId;
        }

        public string Name
        {
            get { return BaseWarningCheck.GetWarningName(m_warningId); }
        }

        public string Description
        {
            get { return BaseWarningCheck.GetWarningDescription(m_warningId); }
        }

        public string Message
        {
            get { return BaseWarningCheck.GetWarningMsg(m_warningId); }
        }

        public string RequiredValue
        {
            get { return GetRequiredValue(); }
        }

        public string FoundValue
        {
            get { return GetFoundValue(); }
        }

        /// <summary>
        /// Executes the check itself.
        /// </summary>
        /// <returns>Returns True on success, False on warning/failure.</returns>
        public bool Exec()
        {
            return DoExec();
        }

        public string CreateShortWarningFailMsg()
        {
            StringBuilder strBuil = new StringBuilder();

            strBuil.AppendFormat(this.Message, GetRequiredValue());

            string tmpStr = GetFoundValue();

            if (!String.IsNullOrEmpty(tmpStr))
                strBuil.AppendFormat(" [Found {0}]", tmpStr);
            else
                strBuil.AppendFormat(" [{0}]", ZenmeZa.StandardStrings.Fail);

            return strBuil.ToString();
        }

        /// <summary>
        /// Creates a warning result string suitable for presentation in the log file.
        /// Contains the name, description, required, the warning message and the 2-state warning status.
        /// </summary>
        /// <param name="result"></param>
        public string CreatePassFailMsg(bool result)
        {
            StringBuilder strBuil = new StringBuilder();

            strBuil.AppendLine(this.Name);
            strBuil.Append("Description:\t");
            strBuil.AppendFormat(this.Description);
            strBuil.AppendLine();
            strBuil.Append("Warning check:\t");
            strBuil.AppendFormat(this.Message, GetRequiredValue());
            strBuil.AppendLine();

            string tmpStr = GetFoundValue();

            if (!String.IsNullOrEmpty(tmpStr))
				strBuil.AppendFormat("Discovered:\t{0}", tmpStr);
            else
                strBuil.AppendFormat("Discovered:\tCheck value not found.");

            strBuil.AppendLine();
            strBuil.Append("Result:\t\t");

            if (result == false)
                strBuil.Append(String.Format("[{0}]", ZenmeZa.StandardStrings.Warning));
            else
                strBuil.Append(String.Format("[{0}]", ZenmeZa.StandardStrings.Pass));

            strBuil.AppendLine();

            return strBuil.ToString();
        }

        #endregion /** public methods **/

    } // end class
} // end namespace
