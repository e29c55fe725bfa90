using System;
using System.Collections.Generic;
using System.Xml;
using System.Text;

namespace Sage.CRE300.Licensing
{
    public class ClientInfoXml
    {
        public readonly static string ClientInfoXmlFileName = "ClientInfo.xml";

        // This is an XPath expression used to find existing pending activations
        // that match on computer name and serial number
        private readonly static string GetComputerNameAndSerialNumberXPathExpression =
            "//ClientInformation/PendingActivation[(translate(@ComputerName, " +
                "'abcdefghijklmnopqrstuvwxyz','ABCDEFGHIJKLMNOPQRSTUVWXYZ') = '{0}') and " +
                "(translate(@SerialNumber, 'abcdefghijklmnopqrstuvwxyz'," +
                "'ABCDEFGHIJKLMNOPQRSTUVWXYZ') = '{1}')]";

        PendingActivation[] m_aPendingActivation;
        ClientInfoStorage m_physicalClientInfo;

        public ClientInfoXml(string locationOfClientInfoXml)
        {
            if ( string.IsNullOrEmpty(locationOfClientInfoXml) )
            {
                throw new ArgumentException("You must pass a valid parameter!");
            }

            PhysicalClientInfoXml = new ClientInfoStorage(locationOfClientInfoXml,
                    ClientInfoXml.ClientInfoXmlFileName);
           
        }

        /// <summary>
        /// Returns an array of PendingActivation.  The array is read from
        /// physical storage during the first request.  Each subsequent request
        /// will return the value in memory until ReadPendingActivations is called
        /// explicitly.
        /// </summary>
        public PendingActivation[] PendingActivations
        {
            get
            {
                if (null == m_aPendingActivation)
                {
                    ReadPendingActivations();
                }
                return m_aPendingActivation;
            }
            private set
            {
                m_aPendingActivation = value;
            }
        }

        ClientInfoStorage PhysicalClientInfoXml
        {
            get{
                return m_physicalClientInfo;
            }
            set
            {
                m_physicalClientInfo = value;
            }
        }

        /// <summary>
        /// Returns true if the task node was successfully inserted into the ClientInfo.xml
        /// </summary>
        /// <param name="pending"></param>
        /// <returns></returns>
        public bool InsertPendingActivationNode(PendingActivation pending)
        {
            bool bReturn = false;

            // Create an empty ClientInfo.xml if one does not exist
            if (!PhysicalClientInfoXml.FileExists())
            {
                CreateEmptyXml();
            }

            if ( PhysicalClientInfoXml.FileExists() &&
                PhysicalClientInfoXml.UserHasSecurityRights() )
            {
                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(PhysicalClientInfoXml.FullFileName);
                    XmlElement xmlNodeToInsert = pending.BuildNode(xmlDoc);
                    XmlNode xmlNodeToReplace = GetPendingActivationNode(ref xmlDoc, pending.ComputerName,
                        pending.SerialNumber);

                    if (null == xmlNodeToReplace)
                    {
                        xmlDoc.DocumentElement.AppendChild(xmlNodeToInsert);
                        xmlDoc.Save(PhysicalClientInfoXml.FullFileName);

                    }
                    else
                    {
                        // Update the node if it already exists so there is not a duplicate pending
                        // activation request.
                        xmlDoc.DocumentElement.ReplaceChild(xmlNodeToInsert, xmlNodeToReplace);
                        xmlDoc.Save(PhysicalClientInfoXml.FullFileName);
                    }

                    bReturn = true;

                }
                catch (Exception)
                {

                }

                if (bReturn)
                {
                    ReadPendingActivations();
                }
            }

            return bReturn;
        }

        protected bool CreateEmptyXml()
        {
            bool bReturn = false;

            // Call CreateEmptyXml when a file does not exist
            if (!PhysicalClientInfoXml.FileExists() &&
                PhysicalClientInfoXml.UserHasSecurityRights() )
            {
                // XmlTextWriter is performing work that would need to be handled manually
                // if we were using .NET 2.0 XmlWriter class
                // When XmlTextWriter is instantiated, it will first create the file.  That is
                // why this can not be moved outside of the if block.
                using (XmlTextWriter writer = new XmlTextWriter(PhysicalClientInfoXml.FullFileName,
                    UTF8Encoding.UTF8))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement( ClientInfoXmlTags.XmlClientInformationString );
                    writer.WriteEndElement();
                    writer.Close();

                    bReturn = true;
                }

            }

            return bReturn;
        }

        /// <summary>
        /// Returns the PendingActivation node in the ClientInfo xml document belonging to the
        /// computer and serial number.
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="computerName"></param>
        /// <param name="serialNumber"></param>
        /// <returns></returns>
        protected XmlNode GetPendingActivationNode(ref XmlDocument xmlDoc, string computerName,
            string serialNumber)
        {
            XmlNode xmlNodeReturn = null;

            if (string.IsNullOrEmpty(computerName))
            {
                return xmlNodeReturn;
            }

            string uppercaseComputerName = computerName.Trim();
            if (uppercaseComputerName == string.Empty)
            {
                return xmlNodeReturn;
            }

            string uppercaseSerialNumber = serialNumber.Trim();
            if (uppercaseSerialNumber == string.Empty)
            {
                return xmlNodeReturn;
            }

            try
            {
                uppercaseComputerName = uppercaseComputerName.ToUpper();
                uppercaseSerialNumber = uppercaseSerialNumber.ToUpper();
                xmlNodeReturn = xmlDoc.SelectSingleNode( string.Format(
                     GetComputerNameAndSerialNumberXPathExpression, uppercaseComputerName,
                     uppercaseSerialNumber) );
            }
            catch (Exception)
            {
                ;
            }

            return xmlNodeReturn;
        }

        /// <summary>
        /// Returns true if the pending activation node that belongs to the workstation/serial
        /// number pair exists in the ClientInfo xml doc.
        /// </summary>
        /// <param name="workstationName"></param>
        /// <param name="serialNumber"></param>
        /// <returns></returns>
        public bool WorkstationHasPendingActivation(string workstationName,
            string serialNumber)
        {
            return null != GetPendingActivation(workstationName, serialNumber);
        }

        /// <summary>
        /// Returns the pending activation that matches the computer name and serial number
        /// </summary>
        /// <param name="workstationName"></param>
        /// <param name="serialNumber"></param>
        /// <returns></returns>
        public PendingActivation GetPendingActivation(string workstationName,
            string serialNumber)
        {
            PendingActivation pendingActivationHit = null;

            if (string.IsNullOrEmpty(workstationName.Trim()))
            {
                return pendingActivationHit;
            }

            if ( string.IsNullOrEmpty(serialNumber) )
            {
                return pendingActivationHit;
            }

            if (!PhysicalClientInfoXml.FileExists() ||
                !PhysicalClientInfoXml.UserHasSecurityRights())
            {
                return pendingActivationHit;
            }

            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(PhysicalClientInfoXml.FullFileName);

                string uppercaseWorkstationName = workstationName.Trim().ToUpper();
                XmlNode xmlNode = xmlDoc.SelectSingleNode(string.Format(
                     GetComputerNameAndSerialNumberXPathExpression, uppercaseWorkstationName,
                     serialNumber));

                if (null != xmlNode)
                {
                    pendingActivationHit = PendingActivation.Create((XmlElement)xmlNode);
                }

            }
            catch (Exception)
            {
                ;
            }
            return pendingActivationHit;
        }

        /// <summary>
        /// Returns an array of PendingActivation after reading a ClientInfo.xml with is safe for reading and
        /// writing.  This method will update the PendingActivations property.
        /// </summary>
        /// <returns></returns>
        protected PendingActivation[] ReadPendingActivations()
        {
            m_aPendingActivation = null;

            if (PhysicalClientInfoXml.FileExists() &&
                PhysicalClientInfoXml.UserHasSecurityRights())
            {
                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(PhysicalClientInfoXml.FullFileName);
                    XmlNodeList nodeList = xmlDoc.DocumentElement.GetElementsByTagName("PendingActivation");
                    List<PendingActivation> list = new List<PendingActivation>();

                    foreach (XmlElement element in nodeList)
                    {
                        if (null != element)
                        {
                            PendingActivation pending = PendingActivation.Create(element);
                            pending.Status = ActivationStatusEnum.Pending;
                            list.Add(pending);
                        }
                    }

                    m_aPendingActivation = list.ToArray();

                }
                catch (Exception)
                {
                    ;
                }
            }

            return m_aPendingActivation;
        }

        /// <summary>
        /// Returns true if the node was successfully removed from the ClientInfo.xml
        /// </summary>
        /// <param name="computerName"></param>
        /// <param name="serialNumber"></param>
        /// <returns></returns>
        public bool RemovePendingActivation(string computerName, string serialNumber)
        {
            PendingActivation queryPending = new PendingActivation();
            queryPending.ComputerName = computerName;
            queryPending.SerialNumber = serialNumber;

            return RemovePendingActivation(queryPending);
        }

        /// <summary>
        /// Returns true if the node was successfully removed from the ClientInfo.xml
        /// </summary>
        /// <param name="nodeToRemove"></param>
        /// <returns></returns>
        public bool RemovePendingActivation(PendingActivation nodeToRemove)
        {
            bool bReturn = false;

            if (string.IsNullOrEmpty(nodeToRemove.ComputerName) || string.IsNullOrEmpty(nodeToRemove.SerialNumber))
            {
                return bReturn;
            }

            if (!PhysicalClientInfoXml.FileExists() ||
                !PhysicalClientInfoXml.UserHasSecurityRights())
            {
                return bReturn;
            }

            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(PhysicalClientInfoXml.FullFileName);

                string uppercaseComputerName = nodeToRemove.ComputerName.Trim().ToUpper();
                string uppercaseSerialNumber = nodeToRemove.SerialNumber.Trim().ToUpper();

                XmlNode xmlNode = xmlDoc.SelectSingleNode(string.Format(
                     GetComputerNameAndSerialNumberXPathExpression, uppercaseComputerName,
                     uppercaseSerialNumber));

                if (null != xmlNode)
                {
                    xmlDoc.DocumentElement.RemoveChild(xmlNode);
                    xmlDoc.Save(PhysicalClientInfoXml.FullFileName);
                    bReturn = true;
                }

                // If we have removed a node, delete the ClientInfo.xml when it holds
                // no more pending activations
                if (bReturn)
                {
                    DeleteIfEmpty();
                }
            }
            catch (Exception)
            {
                ;
            }

            return bReturn;
        }

        public bool RemoveAllPendingActivations()
        {
 
            bool bReturn = false;
            PendingActivation[] pendingActivationAray = PendingActivations;
            if (null != pendingActivationAray)
            {
                foreach (PendingActivation pendingActivation in pendingActivationAray)
                {
                    RemovePendingActivation(pendingActivation);
                }
             }

            ReadPendingActivations();

            if (null == PendingActivations || PendingActivations.Length == 0)
            {
                bReturn = true;
            }

            return bReturn;
        }

        public bool RemoveActivatedInstallations(PendingActivation[] nodesToRemove)
        {
            bool bReturn = false;

            if (nodesToRemove == null || nodesToRemove.Length == 0)
            {
                return bReturn;
            }

            if (!PhysicalClientInfoXml.FileExists() ||
                !PhysicalClientInfoXml.UserHasSecurityRights())
            {
                return bReturn;
            }

            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(PhysicalClientInfoXml.FullFileName);

                foreach (PendingActivation pending in nodesToRemove)
                {
                    // Only remove tasks that are no longer pending
                    if (ActivationStatusEnum.Pending == pending.Status ||
                        string.IsNullOrEmpty(pending.SerialNumber) ||
                        string.IsNullOrEmpty(pending.ComputerName))
                    {
                        continue;
                    }

                    string uppercaseName = pending.ComputerName.Trim().ToUpper();
                    string uppercaseSerialNumber = pending.SerialNumber.Trim().ToUpper();

                    XmlNode xmlNode = xmlDoc.SelectSingleNode(string.Format(
                         GetComputerNameAndSerialNumberXPathExpression, uppercaseName,
                         uppercaseSerialNumber));

                    if (null != xmlNode)
                    {
                        xmlDoc.DocumentElement.RemoveChild(xmlNode);
                        bReturn = true;
                    }
                }

                // If we have removed a node, then update the ClientInfo.xml to remove
                // the successfully activated software installation
                if (bReturn)
                {
                    xmlDoc.Save(PhysicalClientInfoXml.FullFileName);
                    DeleteIfEmpty();
                }

            }
            catch (Exception)
            {
                ;
            }

            return bReturn;
        }

        /// <summary>
        /// Call this method when you want to delete the ClientInfoXml physical file only if
        /// there are no more pending activations inside.
        /// </summary>
        protected void DeleteIfEmpty()
        {
            if (PhysicalClientInfoXml.FileExists()
                && PhysicalClientInfoXml.UserHasSecurityRights())
            {
                try
                {

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(PhysicalClientInfoXml.FullFileName);
                    // if there are no more pending activations,
                    // delete the ClientInfoXml file
                    if (0 == xmlDoc.DocumentElement.GetElementsByTagName("PendingActivation").Count)
                    {
                        PhysicalClientInfoXml.DeleteFile();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

    }
}
