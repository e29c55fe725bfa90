/*
 * Builds data sessions from three configuration settings: an assembly path, a factory type name
 * and a connection identifier string. GetSession resolves the path, loads the assembly, creates
 * the named factory and asks it for a session. GetMetaDataLoadInstructions packs the same settings
 * into a load-instructions object without loading anything.
 */
using Sage.AOF;
using Sage.Configuration;
using System.Reflection;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Sage.Business.AOF.Internal;
using Sage.Business.AOF.Properties;

namespace Sage.Business.AOF
{
    /// <summary>
    /// Class to facilitate loading the session factory programmatically.
    /// </summary>
    public static class SessionFactoryLoader
    {
        #region data members
        private static Dictionary<string, MetadataLoadInstructions> metaDataInstructions = new Dictionary<string, MetadataLoadInstructions>();
        #endregion
        #region methods
        internal static MetadataLoadInstructions GetMetaDataLoadInstructions()
        {
            var retVal = new MetadataLoadInstructions();
            retVal.AssemblyFullName = PathRegistrar.ResolveUrl(Settings.Default.DefaultSessionAssembly);
            var conns = new Collection<string>();
            // Always exactly one identifier, the raw setting string.
            conns.Add(Settings.Default.DefaultConnectionInitializers);
            retVal.ConnectionInfoIdentifiers = conns;
            retVal.SessionFactoryClassName = Settings.Default.DefaultSessionType;

            return retVal;
        }
        /// <summary>
        /// Creates and returns a session object from the session factory configured in the settings.
        /// </summary>
        /// <returns>A session from the configured session factory.</returns>
        public static ISession GetSession()
        {
            string assbName = PathRegistrar.ResolveUrl(Settings.Default.DefaultSessionAssembly);

            // Each call creates a new factory instance; no factory is kept between calls.
            Assembly assb = System.Reflection.Assembly.LoadFrom(assbName);
            if (assb == null)
            {
                throw new InvalidComponentException(StringTable.CantLoadSessionFactoryAssembly);
            }
            // CreateInstance yields null when the type name is not found, and the as-cast yields
            // null when the type does not implement ISessionFactory; both cases raise
            // InvalidComponentException below.
            var factory = assb.CreateInstance(Settings.Default.DefaultSessionType) as ISessionFactory;
            if (factory == null)
            {
                throw new InvalidComponentException(StringTable.CantCreateSessionFactory);
            }
            else
            {
                return factory.GetSession();
            }
        }
        #endregion
    }
}
