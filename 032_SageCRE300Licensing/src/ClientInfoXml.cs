/*
 * Keeps the workstations' pending activations in one XML file, each stored as a PendingActivation
 * element keyed by its ComputerName and SerialNumber attributes. Every operation goes through
 * ClientInfoStorage to check FileExists and UserHasSecurityRights, loads a fresh XmlDocument,
 * edits it in memory and saves it back. No document is kept between calls. Inserting creates the
 * file when it is missing and replaces any node with the same key. Removals delete the file once
 * no PendingActivation element remains. PendingActivations caches the parsed array and is re-read
 * after a successful insert, and failures come back as false, null or empty results rather than
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace Sage.CRE300.Licensing
{
	/// <summary>
	/// 
	/// Represents the ClientInfo.xml file that holds the pending activations of the workstations
	/// 
	/// </summary>

	public class ClientInfoXml 
	{
		/// <summary>
		/// Name of the ClientInfoXml file.
		/// </summary>
		public static readonly string ClientInfoXmlFileName = "ClientInfo.xml";

		/// <summary>
		/// XPath expression used to find an existing pending activation node
		/// </summary>
		private static readonly string GetComputerNameAndSerialNumberXPathExpression = "//ClientInformation/PendingActivation[(translate(@ComputerName, 'abcdefghijklmnopqrstuvwxyz','ABCDEFGHIJKLMNOPQRSTUVWXYZ') = '{0}')" + 
																											" and (translate(@SerialNumber, 'abcdefghijklmnopqrstuvwxyz','ABCDEFGHIJKLMNOPQRSTUVWXYZ') = '{1}')]";

		#region Private members

		/// <summary>
		/// The PendingActivation nodes located in the ClientInfo.xml
		/// </summary>
		private PendingActivation[] m_aPendingActivation;

		/// <summary>
		/// ClientInfo.xml physical file information
		/// </summary>
		private ClientInfoStorage m_physicalClientInfo;

		#endregion

		/// <summary>
		/// Public constructor to create a ClientInfo.xml representation.
		/// </summary>
		/// <param name="locationOfClientInfoXml">Location where this file is to be found/created</param>
		public ClientInfoXml( string locationOfClientInfoXml )
		{
            // Null or empty locations are rejected here, so every later member can rely on
            // PhysicalClientInfoXml being set.
            if ( string.IsNullOrEmpty( locationOfClientInfoXml ) )
				throw new System.ArgumentException( "You must pass a valid parameter!" );

			// The storage object is given the location and ClientInfoXmlFileName, and every file
			// access below goes through its FullFileName, FileExists and UserHasSecurityRights.
			PhysicalClientInfoXml = new ClientInfoStorage( locationOfClientInfoXml, ClientInfoXmlFileName );
		}

		#region Public Properties

		/// <summary>
		/// Reads the file lazily on first access. When ReadPendingActivations returns null (no
		/// file, no rights or unreadable XML), the field stays null and the next access tries the
		/// file again.
		/// </summary>
		public PendingActivation[] PendingActivations
		{
			get
			{
				if ( m_aPendingActivation == null )
					ReadPendingActivations();

				return m_aPendingActivation;
			}
            private set
            {
                m_aPendingActivation = value;
            }
		}

		#endregion
	

		#region Private Properties

		/// <summary>
		/// Attribute holding the reference to the physical ClientInfo.xml file.  Use this
		/// reference to determine if the file exists and if the reference to the file
		/// is valid.
		/// </summary>
		private ClientInfoStorage PhysicalClientInfoXml
		{
			get
			{
				return m_physicalClientInfo;
			}
			set
			{
				m_physicalClientInfo = value;
			}
		}

		#endregion

		/// <summary>
		/// Method to insert a new pending activation node.
		/// </summary>
		/// <param name="pending">the PendingActivation element to write to the xml</param>
		/// <returns>bool signifying success or failure</returns>
        public bool InsertPendingActivationNode( PendingActivation pending )
		{
            bool xmlWriteSuccess = false;

            // A missing file is first created holding only its root element, so the load below has
            // a document element to append to. If creation does not happen, the FileExists check
            // that follows skips the write and false is returned.
            if ( !PhysicalClientInfoXml.FileExists() )
                CreateEmptyXml();

			if ( PhysicalClientInfoXml.FileExists() && PhysicalClientInfoXml.UserHasSecurityRights() )
			{
                try
                {
                    // create XmlDocument from physical file
                    XmlDocument xmlDocTo = new XmlDocument();
                    // The new node is built by this same document through pending.BuildNode, so it
                    // can be appended or swapped in without importing.
                    xmlDocTo.Load( PhysicalClientInfoXml.FullFileName );

                    // create appropriate XmlElement from PendingActivation data
                    XmlElement pendingActivationNodeToInsert = pending.BuildNode( xmlDocTo );

                    // check to see if this pending activation node already exists in the ClientInfo.xml.
                    XmlNode outdatedPendingActivationNode = GetPendingActivationNode( ref xmlDocTo, pending.ComputerName, pending.SerialNumber );

                    // insert new, or overwrite existing pending activation node
                    if ( outdatedPendingActivationNode == null )
                    {
                        // Also reached when the computer name or serial is blank, because
                        // GetPendingActivationNode returns null for those without searching.
                        xmlDocTo.DocumentElement.AppendChild( pendingActivationNodeToInsert );
                        xmlDocTo.Save( PhysicalClientInfoXml.FullFileName );
                    }
                    else
                    {
                        // ReplaceChild keeps the old node's position, so one key keeps one entry.
                        // Keys are matched trimmed and case-insensitively, e.g. ' ws01' and 'WS01'
                        // hit the same node.
                        xmlDocTo.DocumentElement.ReplaceChild( pendingActivationNodeToInsert, outdatedPendingActivationNode );
                        xmlDocTo.Save( PhysicalClientInfoXml.FullFileName );
                    }

                    // Set only once Save has returned. Any exception from the load, BuildNode, the
                    // lookup or the save is caught and leaves false.
                    xmlWriteSuccess = true;
                }
                catch ( Exception )
                {
                }

                // Re-reads the saved file so the cached PendingActivations includes the new or
                // replaced entry.
                if ( xmlWriteSuccess )
                    ReadPendingActivations();
			}            

            return xmlWriteSuccess;
		}

        /// <summary>
        /// Writes a UTF-8 XML declaration and an empty root element named by
        /// ClientInfoXmlTags.XmlClientInformationString. Returns false without writing when the
        /// file already exists or rights are lacking.
        /// </summary>
        protected bool CreateEmptyXml()
		{
			bool bSuccess = false;

			if ( !PhysicalClientInfoXml.FileExists() && PhysicalClientInfoXml.UserHasSecurityRights() )
			{
				using ( XmlTextWriter xtw = new XmlTextWriter( PhysicalClientInfoXml.FullFileName, System.Text.Encoding.UTF8 ) )
				{
					xtw.WriteStartDocument();
					xtw.WriteStartElement( ClientInfoXmlTags.XmlClientInformationString );
					xtw.WriteEndElement();		// Close out document element
					xtw.Close();

					bSuccess = true;
				}
			}

			return bSuccess;
		}

        /// <summary>
        /// Method to attempt to find a PendingActivation node in the specified antecedent xml document.
        /// </summary>
        /// <param name="xmlDoc">XmlDocument to look into</param>
        /// <returns>Un-modified XmlNode, located in the specified XmlDocument</returns>
        protected XmlNode GetPendingActivationNode( ref XmlDocument xmlDoc, string computerName, string serialNumber )
        {
            XmlNode node = null;

            // Null, empty or whitespace-only computer names and serials return null without
            // querying the document.
            if ( string.IsNullOrEmpty( computerName ) )
                return node;

            // ensure that there is something to work with
            string cleanedComputerName = computerName.Trim();
            if ( string.IsNullOrEmpty( cleanedComputerName ) )
                return node;

            string cleanedSerialNumber = serialNumber.Trim();
            if ( string.IsNullOrEmpty( cleanedSerialNumber ) )
                return node;

            try
            {
                // after cleaning, be sure to force case-insensitive searching
                string upperCaseComputerName = cleanedComputerName.ToUpper();
                // The inputs are upper-cased here while translate() in the XPath upper-cases the
                // stored attributes, covering ASCII a–z only. For example, a stored ComputerName
                // 'Ws01' matches the input ' ws01 '.
                string upperCaseSerialNumber = cleanedSerialNumber.ToUpper();
                // search for the pending activation node using the computer name
                node = xmlDoc.SelectSingleNode( string.Format( GetComputerNameAndSerialNumberXPathExpression, upperCaseComputerName, upperCaseSerialNumber ) );
            }
            catch ( Exception )
            {
            }

			return node;            
        }

        /// <summary>
        /// Method to determine if the specified pending activation already exists in clientInfo.xml
        /// </summary>
        /// <param name="workstationName">Name of the workstation to search for</param>
        /// <param name="serialNumber">Serial number of the installation to search for</param>
        public bool WorkstationHasPendingActivation( string workstationName, string serialNumber )
        {
            // Goes through GetPendingActivation, which reloads the file, so false also covers a
            // missing or unreadable file.
            return ( GetPendingActivation( workstationName, serialNumber ) != null );
        }


        /// <summary>
        /// Reads the file as it is now rather than the cached PendingActivations. Returns null when
        /// the name is blank, the serial is null or empty, the file is missing or unreadable, or no
        /// node matches.
        /// </summary>
        public PendingActivation GetPendingActivation( string workstationName, string serialNumber )
        {
            // result
            PendingActivation pendingActivation = null;

            // ensure that there is something to work with
            string cleanedWorkstationName = workstationName.Trim();
            if ( cleanedWorkstationName == string.Empty )
                return pendingActivation;

            if ( string.IsNullOrEmpty( serialNumber ) )
                return pendingActivation;

            if ( !PhysicalClientInfoXml.FileExists() || !PhysicalClientInfoXml.UserHasSecurityRights() )
                return pendingActivation;

            try
            {
                var xmlDoc = new XmlDocument();
                xmlDoc.Load( PhysicalClientInfoXml.FullFileName );

                // after cleaning, be sure to force case-insensitive searching
                string upperCaseComputerName = cleanedWorkstationName.ToUpper();
                string upperCaseSerialNumber = serialNumber.Trim().ToUpper();

                // search for the pending activation node using the computer name
                var node = xmlDoc.SelectSingleNode( string.Format( GetComputerNameAndSerialNumberXPathExpression, upperCaseComputerName, upperCaseSerialNumber ) );

                // must have located at least one
                if ( node != null )
                {
                    // Status is not set on this object, whereas ReadPendingActivations marks every
                    // entry Pending.
                    pendingActivation = PendingActivation.Create( (XmlElement)node );
                }
            }
            catch ( Exception )
            {
            }

            return pendingActivation;
        }

        /// <summary>
        /// Method to read all of the pending activation nodes in the ClientInformation.xml.
        /// </summary>
        /// <returns>An Array of PendingActivation items, or null if the file could not be read</returns>
        protected PendingActivation[] ReadPendingActivations()
        {
            // Cleared first so that any failure below leaves both the cache and the return value
            // null rather than a stale list.
            m_aPendingActivation = null;

            if ( PhysicalClientInfoXml.FileExists() && PhysicalClientInfoXml.UserHasSecurityRights() )
            {
                try
                {
                    var xmlDoc = new XmlDocument();
                    xmlDoc.Load( PhysicalClientInfoXml.FullFileName );

                    // GetElementsByTagName searches all descendants of the root, not just its
                    // direct children.
                    var nodes = xmlDoc.DocumentElement.GetElementsByTagName( "PendingActivation" );

                    var pendingList = new List<PendingActivation>();
                    foreach ( XmlElement xmlElementNode in nodes )
                    {
                        if ( xmlElementNode != null )
                        {
                            var pendingActivation = PendingActivation.Create( xmlElementNode );
                            // Every entry read from the file is marked Pending.
                            // RemoveActivatedInstallations skips objects that are still in that
                            // state.
                            pendingActivation.Status = ActivationStatusEnum.Pending;
                            pendingList.Add( pendingActivation );
                        }
                    }

                    // An existing file with no PendingActivation elements gives an empty array,
                    // not null.
                    m_aPendingActivation = pendingList.ToArray();
                }
                catch ( Exception )
                {
                }
			}

			return m_aPendingActivation;
        }

        /// <summary>
        /// Remove a pending activation from the client info .xml
        /// </summary>
        /// <param name="computerName">The Computer name identifier in the node to remove</param>
        /// <param name="serialNumber">The Serial Number identifier in the node to remove</param>
        /// <returns>True if a node was removed from the workstation</returns>
        public bool RemovePendingActivation( string computerName, string serialNumber )
        {
            // Wraps the two keys in a PendingActivation so both overloads share one
            // lookup-and-delete path.
            PendingActivation takeOutOfClientInfoXml = new PendingActivation();
			takeOutOfClientInfoXml.ComputerName = computerName;
			takeOutOfClientInfoXml.SerialNumber = serialNumber;

			return RemovePendingActivation( takeOutOfClientInfoXml );
        }

        /// <summary>
        /// Method to remove a pending activation node from the xml by passing a PendingActivation
        /// object.  The simple node attributes (Serial Number and Computer Name) are used to
        /// search for the target XmlNode to be removed from the file.
        /// </summary>
        public bool RemovePendingActivation( PendingActivation nodeToRemove )
        {
            // Both keys are required; a null or empty one returns false before the file is
            // touched.
            bool bActivationFound = false;

			// search for supplied attributes
			if ( string.IsNullOrEmpty( nodeToRemove.ComputerName ) ||
					string.IsNullOrEmpty( nodeToRemove.SerialNumber ) )
				return bActivationFound;

			if ( !PhysicalClientInfoXml.FileExists() || !PhysicalClientInfoXml.UserHasSecurityRights() )
				return bActivationFound;

			// open XML file
			try
			{
				XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load( PhysicalClientInfoXml.FullFileName );

                // after cleaning, be sure to force case-insensitive searching
                string upperCaseComputerName = nodeToRemove.ComputerName.Trim().ToUpper();
                string upperCaseSerialNumber = nodeToRemove.SerialNumber.Trim().ToUpper();

				// search for the pending activation node
				var node = xmlDoc.SelectSingleNode( string.Format( GetComputerNameAndSerialNumberXPathExpression, upperCaseComputerName, upperCaseSerialNumber ) );
				
                // remove the specified pending activation node from the xml document
                if ( node != null )
				{
					xmlDoc.DocumentElement.RemoveChild( node );
                    // Saved at once for this single removal, so RemoveAllPendingActivations loads
                    // and saves the file once per entry.
                    xmlDoc.Save( PhysicalClientInfoXml.FullFileName );
					bActivationFound = true;
				}

				// Runs only after a removal. When the last entry is gone, DeleteIfEmpty deletes
				// the file and the next insert recreates it through CreateEmptyXml.
				if ( bActivationFound )
					DeleteIfEmpty();

			}
			catch ( Exception )
			{
			}
						
            return bActivationFound;
        }

		/// <summary>
		/// Removes all pending activation nodes from the client info xml.
		/// </summary>
        public bool RemoveAllPendingActivations()
        {
			bool bSuccess = false;

			// Takes the cached array, reading the file if nothing is cached yet, and removes each
			// entry by its keys.
			PendingActivation[] setToRemove = PendingActivations;

			if ( setToRemove != null )
			{
				foreach ( PendingActivation nodeToRemove in setToRemove )
				{
					RemovePendingActivation( nodeToRemove );
				}
			}

			ReadPendingActivations();

			if ( PendingActivations == null || PendingActivations.Length <= 0 )
				bSuccess = true;
			
			return bSuccess;
        }

        /// <summary>
        /// Method to remove pending activation nodes from the xml by passing an array of
        /// PendingActivation objects.  The simple node attributes (Serial Number and Computer Name) are used to
        /// search for the target XmlNode to be removed from the file.
        /// </summary>
        public bool RemoveActivatedInstallations( PendingActivation[] nodesToRemove )
        {
            bool bActivationFound = false;

            // Null or empty input returns false without reading the file.
            if ( nodesToRemove == null || nodesToRemove.Length <= 0 )
                return bActivationFound;

			if ( !PhysicalClientInfoXml.FileExists() || !PhysicalClientInfoXml.UserHasSecurityRights() )
				return bActivationFound;

			// open XML file only once, we will write to it later, if needed...
			try
			{
				// The file is loaded once and saved at most once for the whole batch, unlike
				// RemovePendingActivation, which saves per entry.
				XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load( PhysicalClientInfoXml.FullFileName );

                // remove the specified pending activation nodes from the xml document
                foreach ( PendingActivation nodeToRemove in nodesToRemove )
                {
                    // Entries still marked Pending, such as those built by ReadPendingActivations,
                    // are skipped. Only objects whose Status has been changed elsewhere and that
                    // carry both keys are looked up.
                    if ( nodeToRemove.Status != ActivationStatusEnum.Pending &&
                                !string.IsNullOrEmpty( nodeToRemove.SerialNumber ) &&
                                !string.IsNullOrEmpty( nodeToRemove.ComputerName ) )
                    {
                        // after cleaning, be sure to force case-insensitive searching
                        string upperCaseComputerName = nodeToRemove.ComputerName.Trim().ToUpper();
                        string upperCaseSerialNumber = nodeToRemove.SerialNumber.Trim().ToUpper();

                        // search for the pending activation node
                        var node = xmlDoc.SelectSingleNode( string.Format( GetComputerNameAndSerialNumberXPathExpression, upperCaseComputerName, upperCaseSerialNumber ) );

                        // Removal happens only in the in-memory document. A key that matches
                        // nothing is ignored, and a key repeated in the input finds nothing on its
                        // second pass.
                        if ( node != null )
                        {
                            xmlDoc.DocumentElement.RemoveChild( node );
                            bActivationFound = true;
                        }
                    }
				}

				// was atleast 1 pending activation found and removed?
				if ( bActivationFound )
				{
					// save the xml file
					xmlDoc.Save( PhysicalClientInfoXml.FullFileName );
				
					// finally, did we just delete all pendingActivations?
					DeleteIfEmpty();
				}
			}
			catch ( Exception )
			{
			}

            return bActivationFound;
        }

        /// <summary>
        /// Protected method to check the ClientInfo.xml and delete the physical file,
        /// if there are no longer any pending activations found there.
        /// </summary>
		protected void DeleteIfEmpty()
        {
            if ( PhysicalClientInfoXml.FileExists() && PhysicalClientInfoXml.UserHasSecurityRights() )
            {
                try
                {
                    var xmlDoc = new XmlDocument();
                    xmlDoc.Load( PhysicalClientInfoXml.FullFileName );

                    // Counts PendingActivation elements anywhere under the root. A bare root, as
                    // written by CreateEmptyXml, leads to the file being deleted.
                    var nodes = xmlDoc.DocumentElement.GetElementsByTagName( "PendingActivation" );

                    // only Node == Document Element existed
                    if ( nodes.Count == 0 )
                        PhysicalClientInfoXml.DeleteFile();
                }
                catch ( Exception )
                {
                }
			}
        }
    }
}
