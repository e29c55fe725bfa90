/*
 * Reads the legacy security XML, which is parsed once in the constructor, so that users, roles and
 * their tasks can be migrated. Instance methods run XPath queries under the Security root for the
 * row-level flags and for user, group and task nodes. Static methods read attributes from the
 * nodes those queries return. A caller lists user or group nodes and checks each with the matching
 * IsValid method before reading its attributes. It then fetches the task nodes for that ID and
 * converts each one through GetNewTaskID. Roles are stored as Group elements.
 */
using System;
using System.Xml;
using Sage.ActivitySecurity.Migration.MINOVIO;

using Sage.ActivitySecurity.MINOVIO;

namespace Sage.ActivitySecurity.Migration.MINOVIO
{
    public class SecXmlReader
    {
        /// <summary>
        /// User and group nodes both use the ID attribute name.
        /// </summary>
        private static readonly string UserIDAttribute = "ID";
        private static readonly string UserPasswordAttribute = "Password";
        private static readonly string UserDescriptionAttribute = "Description";
        private static readonly string UserPermissionAttribute = "PermissionLevel";
        private static readonly string RoleIDAttribute = "ID";
        private static readonly string RoleDescriptionAttribute = "Description";
        private static readonly string TaskIDAttribute = "TaskID";
        private static readonly string TaskAppAttribute = "Application";
        private static readonly string TaskTypeAttribute = "Type";

        private XmlDocument xmlDoc = new XmlDocument();

        public SecXmlReader(string xmlString)
        {
            // LoadXml throws on malformed XML, so a reader never exists over an unparsed document.
            xmlDoc.LoadXml(xmlString);
        }

        //*****************************************
        //  User Methods
        //*****************************************
        public static bool IsValidUserNode(XmlNode userNode)
        {
            // The non-short-circuit & checks all four attributes, and the result equals that of
            // &&. The getters below assume this returned true and throw on a missing attribute.
            return userNode.Attributes[UserIDAttribute] != null &
                userNode.Attributes[UserPasswordAttribute] != null &
                userNode.Attributes[UserDescriptionAttribute] != null &
                userNode.Attributes[UserPermissionAttribute] != null;
        }

        public static string GetUserID(XmlNode userNode)
        {
            return userNode.Attributes[UserIDAttribute].Value;
        }

        public static string GetUserPassword(XmlNode userNode)
        {
            return userNode.Attributes[UserPasswordAttribute].Value;
        }

        public static string GetUserDescription(XmlNode userNode)
        {
            return userNode.Attributes[UserDescriptionAttribute].Value;
        }

        public static PermissionLevel GetPermissionLevel(XmlNode userNode)
        {

            // Convert.ToInt32 throws on non-numeric text. The enum cast does not check range, so
            // "99" yields an undefined PermissionLevel value.
            return (PermissionLevel)Convert.ToInt32(userNode.Attributes[UserPermissionAttribute].Value);
        }

        /// <summary>
        /// Reads RLSGlobal from the first Security element, and a missing element or attribute
        /// gives false. Convert.ToBoolean accepts "True" or "false" in any case but throws on "1".
        /// </summary>
        public bool GetRLSGloballyEnabled()
        {
            XmlNode securityRoot = xmlDoc.SelectSingleNode("//Security");
            if (securityRoot != null)
            {
                XmlNode attribute = securityRoot.Attributes.GetNamedItem("RLSGlobal");
                if (attribute != null)
                {
                    return Convert.ToBoolean(attribute.Value);
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same lookup and rules as GetRLSGloballyEnabled, but for the RLSBlank attribute.
        /// </summary>
        public bool GetRLSValidBlankIdentifiers()
        {
            XmlNode securityRoot = xmlDoc.SelectSingleNode("//Security");
            if (securityRoot != null)
            {
                XmlNode attribute = securityRoot.Attributes.GetNamedItem("RLSBlank");
                if (attribute != null)
                {
                    return Convert.ToBoolean(attribute.Value);
                }
            }
            return false;
        }

        public XmlNodeList GetUserNodes()
        {
            // Returns an empty list, not null, when no users exist.
            return xmlDoc.SelectNodes("//Security/Users/User");
        }

        public XmlNodeList GetRoleNodes()
        {
            return xmlDoc.SelectNodes("//Security/Groups/Group");
        }

        public XmlNodeList GetRoleUsers(string RoleName)
        {

            // ToXPathLiteral quotes the name, so quotes inside it cannot break the expression. If
            // several groups share the ID, the users of all of them are returned.
            return xmlDoc.SelectNodes(
                String.Format(
                "//Security/Groups/Group[@ID={0}]/Users/User",
                ToXPathLiteral(RoleName)
                )
                );
        }

        public XmlNodeList GetRoleTasks(string RoleName)
        {

            return xmlDoc.SelectNodes(
                String.Format(
                "//Security/Groups/Group[@ID={0}]/Tasks/Task",
                ToXPathLiteral(RoleName)
                )
                );
        }

        public XmlNodeList GetUserTasks(string userName)
        {

            return xmlDoc.SelectNodes(
                String.Format(
                "//Security/Users/User[@ID={0}]/Tasks/Task",
                ToXPathLiteral(userName)
                )
                );
        }

        /// <summary>
        /// Quotes a value as an XPath string literal, including values that contain quotes.
        /// </summary>
        private static string ToXPathLiteral(string value)
        {
            // A null value becomes '' and so matches only empty IDs.
            if (value == null)
                value = "";
            // Bob becomes 'Bob'. O'Neil contains an apostrophe, so it falls through and becomes
            // "O'Neil".
            if (value.IndexOf('\'') == -1)
                return "'" + value + "'";
            if (value.IndexOf('"') == -1)
                return "\"" + value + "\"";
            // XPath literals cannot escape quotes, so each apostrophe is split out as its own
            // double-quoted piece. For example, O'Neil "x" becomes concat('O',"'",'Neil "x"').
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        //*****************************************
        //  Role Methods
        //*****************************************

        public static bool IsValidRoleNode(XmlNode userNode)
        {
            // Group nodes need only ID and Description, and the getters below throw if either is
            // missing.
            return userNode.Attributes[RoleIDAttribute] != null &
                userNode.Attributes[RoleDescriptionAttribute] != null;
        }

        public static string GetRoleID(XmlNode userNode)
        {
            return userNode.Attributes[RoleIDAttribute].Value;
        }

        public static string GetRoleDescription(XmlNode userNode)
        {
            return userNode.Attributes[RoleDescriptionAttribute].Value;
        }

        /// <summary>
        /// If the XML is not the correct Variable Task format, this will update it to match.
        /// </summary>
        /// <param name="sTaskName">A string representing the name of an individual variable task from the xml file.</param>
        /// <returns></returns>
        private static string ExtractTaskFromTaskName(string sTaskName)
        {
            // Splits at the first comma only. When the part before the comma is exactly 5000 it
            // adds the suffix .Inq, and for 6000 it adds .Report. The suffix goes on the whole
            // name, so "5000,GLTrial" becomes "5000,GLTrial.Inq". A name with no comma, or with
            // another prefix, is returned unchanged.
            string result = "";
            string[] names;
            int index = sTaskName.IndexOf(",");

            if (index == -1)
            {
                names = new string[1];
                names[0] = sTaskName;
            }
            else
            {
                names = new string[2];
                names[0] = sTaskName.Substring(0, index);
                names[1] = sTaskName.Substring(index + 1);
            }
            
            if (names.Length == 2)
            {
                if (names[0].Equals("5000"))
                {
                    result = ".Inq";
                }
                if (names[0].Equals("6000"))
                {
                    result = ".Report";
                }
            }
            return sTaskName + result;
        }

        public static string GetTaskID(XmlNode taskNode)
        {
            // Only a node with Application TS and Type Variable is rewritten, and the comparison
            // is case-sensitive. Every other node returns its TaskID as stored. A missing
            // Application, TaskID or Type attribute throws.
            string application = taskNode.Attributes[TaskAppAttribute].Value;
            string taskName = taskNode.Attributes[TaskIDAttribute].Value;
            string type = GetTaskType(taskNode);

            if (application.Equals("TS") && type.Equals( "Variable" ))
            {
                return ExtractTaskFromTaskName(taskName);
            } else
            {
                return taskNode.Attributes[TaskIDAttribute].Value;
            }
        }

        public static string GetNewTaskID(XmlNode taskNode)
        {
            // For example, Application TS, Type Variable and TaskID "6000,GLBalance" give
            // application GL and task "6000,GLBalance.Report", so the new ID is
            // "GL6000,GLBalance.Report".
            return GetTaskApplication(taskNode) + GetTaskID(taskNode);
        }

        /// <summary>
        /// If the XML is not the correct Variable Task format, this will update it to match.
        /// </summary>
        /// <param name="sTaskName">A string representing the name of an individual variable task from the xml file.</param>
        /// <returns></returns>
        private static string ExtractApplicationFromTaskName(string sTaskName)
        {
            // Expected format is "[6000 or 5000],[XX]Name of Report" with the XX being the application identifier
            string[] names = sTaskName.Split(new Char[] { ',' });
            // Needs exactly one comma, unlike ExtractTaskFromTaskName, which splits at the first
            // comma. So "5000,A,B" still gets .Inq there but keeps application TS here.
            if (names.Length == 2)
            {
                if (names[0].Equals("5000") || names[0].Equals("6000"))
                {
                    // The report name must be longer than two characters, so "6000,GL" falls back
                    // to TS.
                    if (names[1].Length > 2)
                    {
                        return names[1].Substring(0, 2);
                    }
                }
            }   
            return "TS";
        }

        public static string GetTaskApplication(XmlNode taskNode)
        {
            // Uses the same gate as GetTaskID, and other nodes keep their stored Application
            // value.
            string application = taskNode.Attributes[TaskAppAttribute].Value;
            string taskName = taskNode.Attributes[TaskIDAttribute].Value;
            string type = GetTaskType(taskNode);

            if (application.Equals("TS") && type.Equals( "Variable" ))
            {
                return ExtractApplicationFromTaskName(taskName);
            } else
            {
                return taskNode.Attributes[TaskAppAttribute].Value;
            }
        }

        public static string GetTaskType(XmlNode taskNode)
        {
            return taskNode.Attributes[TaskTypeAttribute].Value;
        }
    }
}
