/*
 * Holds a data connection, an activation and an object factory, and uses the factory to create COM
 * objects by class and interface GUID and to register library keys. CreateComObject and
 * SetLibraryKey each call Initialize first, then act only when initialized is true and
 * objectFactory is set; otherwise CreateComObject returns null and SetLibraryKey does nothing.
 * Dispose deactivates the activation and disconnects the connection, ignores any error from
 * either, and does this at most once.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Interop.tsDataConnection;
using Interop.tsObjectFactory;

namespace Sage.Business.CRE.JobCost
{
    /// <summary>
    /// Provides connection support and COM interface creation from a HEM
    /// API when connection is required and we do not have guaranteed access to the
    /// AOF API contexts
    /// </summary>
    /// <permission cref="System.Security.Permissions.SecurityPermission">
    /// Requires code access permission of 'unmanaged code'.
    /// </permission>
    public partial class TSComFactoryHelper : IDisposable
    {
        #region Constant Variables

        // Solvinor TS internal developer ID used for HEM_API creation
        private const string SOLVINOR_DEV_ID = "807568A0-5E88-4bfe-B856-C0240513767A";

        #endregion

        #region Class Members

        /// <remarks>
        /// The interface used to track active manual connections.  
        /// </remarks>
        private IConnectionActivate activation = null;

        /// <remarks>
        /// The interface used to track manual connections.
        /// </remarks>
        private IDataConnection connection = null;

        /// <remarks>
        /// keeps track of if the connection has been disposed of
        /// </remarks>
        private bool disposed = false;

        /// <remarks>
        /// This value gets if we were able to start the object factory in an onDemand
        /// connection.
        /// </remarks>
        private bool initialized = false;

        /// <remarks>
        /// This is the Solvinor HEM ObjectFactory driver.
        /// </remarks>
        private IObjectFactory objectFactory = null;

        #endregion

        #region Methods

        /// <summary>
        /// Returns the class factory object for creating COM instances from the API.
        /// NOTE: You must call Initialize() and make sure the initialized flag is true
        /// before returning this.
        /// </summary>
        /// <param name="classGUID">Unique GUID id used to Create the COM object</param>
        /// <param name="interfaceGUID">Interface id for return</param>
        /// <returns>driver object</returns>
        public object CreateComObject(Guid classGUID, Guid interfaceGUID)
        {
            // Remains null when the factory is unavailable, so a caller that casts the result gets
            // a null reference rather than an exception.
            object objComObject = null;  // return the ObjectFactory
            // Called on every creation. Success is read from the initialized flag, not from a
            // return value.
            Initialize();           // get ObjectFactory from manager
            if (initialized && (objectFactory != null))
            {
                // The class GUID picks the COM class to create and the interface GUID the
                // interface to return.
                objComObject = objectFactory.CreateObjectEx(classGUID, interfaceGUID);
            }

            return objComObject;
        }

        /// <summary>
        /// Explicitly release the open objectFactory and connections.
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) performs the disconnect; SuppressFinalize keeps the finalizer from
            // running Dispose(false) afterwards.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Sets the library key on the object.
        /// </summary>
        /// <param name="libName">Name of the library we are trying to provide the key for.</param>
        /// <param name="libKey">GUID of the library we are trying to reference.</param>
        public void SetLibraryKey(string libName, string libKey)
        {
            // Calls Initialize as well, so this method can run before CreateComObject, which is
            // the order JCPostingService uses.
            Initialize(); // get ObjectFactory from manager
            if (initialized && (objectFactory != null))
            {
                // Hands the library name and key to the factory; when no factory is available the
                // key is silently not registered.
                this.objectFactory.SetLibraryKey(libName, libKey);
            }
        }

        /// <summary>
        /// Only a call with disposing true touches the interop objects. The finalizer passes false
        /// and just marks the instance disposed.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "SuppressFinalize is called")]
        [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "activation", Justification = "activation object is not disposable. It is an interop object")]
        [SuppressMessage("ReSharper", "EmptyGeneralCatchClause")]
        private void Dispose(bool disposing)
        {
            // Check for multiple calls of the Dispose method
            if (!disposed)
            {
                // The disposed check above makes a second explicit Dispose do nothing.
                if (disposing)    // call for disposing managed resources
                {
                    // perform disconnect of the connection, shutting down the activation
                    try
                    {
                        // Deactivate runs before Disconnect. If Deactivate throws, the catch also
                        // skips Disconnect, and any error from either call is swallowed so Dispose
                        // never throws.
                        activation.Deactivate();
                        connection.Disconnect();
                    }
                    catch
                    {
                        // errors will be thrown if we try to deactivate/disconnect
                        // if the activation object was connected before we created
                        // this object.
                    }
                }
            }
            //mark the object disposed
            disposed = true;
        }
        
        /// <summary>
        /// Finalizer.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "The SuppressFinalize call is in EP33x scripting")]
        ~TSComFactoryHelper()
        {
            // Do not re-create Dispose clean-up code here.
            Dispose(false);
        }
        #endregion
    }
}
