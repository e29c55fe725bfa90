using System.IO;
using System.Reflection;

using Sage.Configuration;
using Sage.DataMgmtSqlServer.Shared;
using Sage.DataMgmtCommon;
using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtCommon.Connection;

namespace Sage.DataMgmtSqlServer.Api
{
    /// <summary>
    /// An implementation of the IServerPlugin interface that returns instances of 
    /// Sage database specific API installation objects.
    /// </summary>
    public sealed class SqlServerPlugin : IServerPlugin
    {
        #region VARIABLES

        private static ServerDefinition m_sqlExpressDefinition;

        #endregion

		#region STATIC PROPERTIES

        internal static ServerDefinition.ServerDataTable ServerConfigTable
        {
            get { return m_sqlExpressDefinition.Server; }
        }

        internal static ServerDefinition.DatabaseDataTable DatabaseConfigTable
        {
            get { return m_sqlExpressDefinition.Database; }
        }

        #endregion

        #region STATIC INITIALIZATION
		/// <summary>
		/// Initializes the <see cref="T:SqlServerPlugin"/> class.
		/// </summary>
        static SqlServerPlugin()
		{
			m_sqlExpressDefinition = new ServerDefinition();
			
			try
			{
				// read the dataset from internal resource
				using (Stream xmlStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(
					"Sage.DataMgmtSqlServer.Api.SqlServerDefinition.xml"))
				{
					m_sqlExpressDefinition.ReadXml(xmlStream);
				}
			}
			catch (System.Exception)
			{
			}
			
		}
		#endregion

        # region INTERNAL CONSTRUCTION

        /// <summary>
        /// Creates the SqlServerPlugin
        /// </summary>
        public SqlServerPlugin()
        {
        }

        #endregion

        #region IServerPlugin Members

        /// <summary>
        /// Gets the type of the DMS plugin.
        /// </summary>
        /// <returns>Specific SQLServerPluginTypeID</returns>
        public string PluginTypeId
        {
            get { return SqlServerDefs.SqlServerPluginTypeId; }
        }

        ///<summary>
        /// Gets what this plugin is responsible for
        ///</summary>
        public string Description
        {
            get { return Resources.SharedStrings.SqlServerFactoryDescription; }
        }

        /// <summary>
        /// Creates the installers for this plugin.
        /// </summary>
        /// <returns>Sql Server Installation object</returns>
        public IPluginInstallers CreateInstallers()
        {
            return new SqlServerInstallation();
        }

        /// <summary>
        /// Creates a Solvinor plugin connection for this plugin.
        /// </summary>
        /// <returns>Sql Server Solvinor Connection</returns>
        public ISolvinorConnection CreateSolvinorConnection()
        {
            return new SolvinorConnection();
        }

        /// <summary>
        /// Creates a Solvinor plugin server locator object.
        /// </summary>
        /// <returns>Sql Server Locator</returns>
        public ISolvinorServerLocator CreateSolvinorServerLocator()
        {
            return new SqlServerLocator();
        }

        /// <summary>
        /// Creates a set of tools that test current health state of the SQL server environment.
        /// </summary>
        /// <returns>SQL Server SSV Checks Object.</returns>
        public ISSVChecks CreateSSVChecks()
        {
            return new SqlServerSSVChecks();
        }

        #endregion
    }
}
