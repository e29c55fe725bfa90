/*
 * Looks up text from six embedded string resource sets, one per enum type, using the enum member's
 * name as the resource key. Each public overload creates its ResourceManager on first call, caches
 * it in a static field and passes it to the private helper with the member name. The internal
 * overload takes an enum type and an integer and routes to the matching overload; an unknown type
 * yields null. A key missing from an existing set yields null, while any exception, such as a
 * resource set that can't be found, is swallowed and yields an empty string.
 */
using System;
using System.Text;
using System.Reflection;

namespace Sage.EstMeansTransform.Resources
{
    public class StringTableMgr
    {
        #region Fields

        /// <summary>
        /// Each name is appended to "Sage.EstMeansTransform.Resources." to form the base name,
        /// which must match the embedded resources name in the assembly, for example
        /// "Sage.EstMeansTransform.Resources.MeansResource".
        /// </summary>
        private const string m_meansResourceResxName = "MeansResource";
        private const string m_reportResourceResxName = "ReportResource";
        private const string m_transformStepsResourceResxName = "TransformStepsResource";
        private const string m_errorResourceResxName = "ErrorResource";
        private const string m_analysisResourceResxName = "AnalysisStepsResource";
        private const string m_dbTableResourceResxName = "DbTableResource";

        // Lookup the means string resources.
        private static System.Resources.ResourceManager m_meansResxStrResourceManager = null;

        // Lookup the report string resources.
        private static System.Resources.ResourceManager m_reportResxStrResourceManager = null;

        // Lookup the transformStep string resources.
        private static System.Resources.ResourceManager m_transformStepsResxStrResourceManager = null;

        // Lookup the error string resources.
        private static System.Resources.ResourceManager m_errorResxStrResourceManager = null;

        // Lookup the analysis string resources.
        private static System.Resources.ResourceManager m_analysisResxStrResourceManager = null;

        // Lookup the DB Table Access Steps string resources.
        private static System.Resources.ResourceManager m_dbTableResxStrResourceManager = null;
        #endregion

        #region Static Methods

        /// <summary>
        /// The integer is cast to the enum without a range check; a value with no defined member
        /// prints as its digits through ToString, so those digits become the lookup key.
        /// </summary>
        internal static string GetStringResource(Type enumType, int val)
        {
            if (enumType == typeof(MeansResourceString))
                return GetStringResource((MeansResourceString)val);
            else if (enumType == typeof(ReportResourceString))
                return GetStringResource((ReportResourceString)val);
            else if (enumType == typeof(TransformStepsResourceString))
                return GetStringResource((TransformStepsResourceString)val);
            else if (enumType == typeof(ErrorResourceString))
                return GetStringResource((ErrorResourceString)val);
            else if (enumType == typeof(AnalysisStepsResourceString))
                return GetStringResource((AnalysisStepsResourceString)val);
            else if (enumType == typeof(DbTableResourceString))
                return GetStringResource((DbTableResourceString)val);
            else
                return null;
        }

        public static string GetStringResource(MeansResourceString resxString)
        {
            // The manager is built on the first call and reused by later calls, so it is created
            // once per enum type.
            if (m_meansResxStrResourceManager == null)
            {
                string resourceStr = string.Format("Sage.EstMeansTransform.Resources.{0}", m_meansResourceResxName);
                m_meansResxStrResourceManager = new System.Resources.ResourceManager(resourceStr, System.Reflection.Assembly.GetExecutingAssembly());
            }

            // ToString on an enum returns the member name, so the resx entry must be named exactly
            // like the member.
            return GetStringResource(m_meansResxStrResourceManager, resxString.ToString());
        }

        public static string GetStringResource(ReportResourceString resxString)
        {
            if (m_reportResxStrResourceManager == null)
            {
                string resourceStr = string.Format("Sage.EstMeansTransform.Resources.{0}", m_reportResourceResxName);
                m_reportResxStrResourceManager = new System.Resources.ResourceManager(resourceStr, System.Reflection.Assembly.GetExecutingAssembly());
            }

            return GetStringResource(m_reportResxStrResourceManager, resxString.ToString());
        }

        public static string GetStringResource(TransformStepsResourceString resxString)
        {
            if (m_transformStepsResxStrResourceManager == null)
            {
                string resourceStr = string.Format("Sage.EstMeansTransform.Resources.{0}", m_transformStepsResourceResxName);
                m_transformStepsResxStrResourceManager = new System.Resources.ResourceManager(resourceStr, System.Reflection.Assembly.GetExecutingAssembly());
            }

            return GetStringResource(m_transformStepsResxStrResourceManager, resxString.ToString());
        }

        public static string GetStringResource(ErrorResourceString resxString)
        {
            if (m_errorResxStrResourceManager == null)
            {
                string resourceStr = string.Format("Sage.EstMeansTransform.Resources.{0}", m_errorResourceResxName);
                m_errorResxStrResourceManager = new System.Resources.ResourceManager(resourceStr, System.Reflection.Assembly.GetExecutingAssembly());
            }

            return GetStringResource(m_errorResxStrResourceManager, resxString.ToString());
        }

        public static string GetStringResource(AnalysisStepsResourceString resxString)
        {
            if (m_analysisResxStrResourceManager == null)
            {
                string resourceStr = string.Format("Sage.EstMeansTransform.Resources.{0}", m_analysisResourceResxName);
                m_analysisResxStrResourceManager = new System.Resources.ResourceManager(resourceStr, System.Reflection.Assembly.GetExecutingAssembly());
            }

            return GetStringResource(m_analysisResxStrResourceManager, resxString.ToString());
        }

        /// <summary>
        /// Used by every overload. GetString returns null for a missing key, and the catch turns
        /// any exception into an empty string, so callers get text, null or "" instead of an
        /// exception.
        /// </summary>
        private static string GetStringResource(System.Resources.ResourceManager resxMgr, string stringLookup)
        {
            try
            {
                return resxMgr.GetString(stringLookup);
            }
            catch (Exception ex)
            {
            }

            return "";
        }

        /// <summary>
        /// Same lazy pattern as the other overloads, for the table messages that
        /// UpdateDestinationDb posts as progress.
        /// </summary>
        public static string GetStringResource(DbTableResourceString resxString)
        {
            if (m_dbTableResxStrResourceManager == null)
            {
                string resourceStr = string.Format("Sage.EstMeansTransform.Resources.{0}", m_dbTableResourceResxName);
                m_dbTableResxStrResourceManager = new System.Resources.ResourceManager(resourceStr, System.Reflection.Assembly.GetExecutingAssembly());
            }

            return GetStringResource(m_dbTableResxStrResourceManager, resxString.ToString());
        }

        #endregion
    }
}
