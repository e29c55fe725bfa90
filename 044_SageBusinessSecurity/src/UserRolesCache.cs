namespace Sage.Business.Security
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Threading;
    using Sage.AOF;
    using Sage.Business.AOF;

    /// <summary>
    /// User/Roles relationships cached by user name
    /// </summary>
    internal static class UserRolesCache
    {
        #region Private Static Properties

        private static IEntityService AsyncEntityService
        {
            get
            {
                if (_cachedEntityService == null)
                {
                    ISession session = SecurityServices.GetAppDomainSession();
                    // A null session leaves the field null and makes this property return null.
                    // The next access tries again, so the service is created only once a session
                    // exists.
                    if (session != null)
                    {
                        _cachedEntityService = EntityServiceFactory.Create(session);
                    }
                } // end if ( _cachedEntityService == null )

                return _cachedEntityService;
            }
        }

        #endregion

        #region Internal Static Methods

        /// <summary>
        /// Retrieve roles for a named user from a worker thread
        /// </summary>
        /// <param name="sUserName">User name to retrieve roles for</param>
        internal static void _AsynchronousUserRolesRetrieval(string sUserName)
        {
            lock (_RolesRetrievalQueue)
            {
                // Each call enqueues one name and starts one thread. That thread dequeues one
                // name, which keeps the queue length equal to the number of threads still waiting
                // to take a name.
                _RolesRetrievalQueue.Enqueue(sUserName);
            } // end lock ( _RolesRetrievalQueue )
            ThreadStart UserRolesThreadAction = new ThreadStart(_UserRoles);
            Thread UserRolesThread = new Thread(UserRolesThreadAction);
            // The thread runs at the lowest priority so background role lookups yield to
            // foreground work. The caller never waits for it; the result appears only when the
            // cache is filled.
            UserRolesThread.Priority = ThreadPriority.Lowest;
            UserRolesThread.Start();
        }

        /// <summary>
        /// Retrieve roles for a named user from the current thread
        /// </summary>
        /// <param name="sUserName">User name to retrieve roles for</param>
        /// <returns>Returns a string[] of roles the user belongs to</returns>
        internal static string[] _SynchronousUserRolesRetrieval(string sUserName)
        {
            // A null or empty user name returns an empty array, and nothing is cached for it.
            if (string.IsNullOrEmpty(sUserName))
            {
                return new string[0];
            }
            // Without an app domain session there is no entity service, so nothing is looked up
            // or cached.
            if (AsyncEntityService == null)
            {
                return new string[0];
            }
            // Get the GUID of the user
            UserDecoder UD = new UserDecoder(AsyncEntityService);
            string sUserGUID = "";

            // Lock on _cachedEntityService because the entity service
            // is not thread safe
            lock (_cachedEntityService)
            {
                sUserGUID = UD.GetIdFromName(sUserName);
            } // end lock( _cachedEntityService )

            // When the user name cannot be resolved, the result is an empty array and nothing is
            // cached. Every later lookup for that name goes back to the database.
            if (string.IsNullOrEmpty(sUserGUID))
            {
                return new string[0];
            }

            // Get the roles for the user
            UserRoleRelationClass URRC = new UserRoleRelationClass();
            URRC.SetEntityService(AsyncEntityService);
            DataTable RolesForUser = null;

            // Lock on _cachedEntityService because the entity service
            // is not thread safe
            lock (_cachedEntityService)
            {
                RolesForUser = DataAccessor.GetRolesForUser(AsyncEntityService, sUserGUID);
            } // end lock( _cachedEntityService )
            if (RolesForUser != null)
            {
                if (RolesForUser.Rows != null)
                {
                    int i = 0;
                    // The two arrays are parallel. Index i in the names array and index i in the
                    // GUIDs array describe the same role row.
                    string[] _UserRoleNames = new string[RolesForUser.Rows.Count];
                    string[] _UserRoleGUIDs = new string[RolesForUser.Rows.Count];
                    RoleDecoder RD = new RoleDecoder(AsyncEntityService);
                    foreach (DataRow DR in RolesForUser.Rows)
                    {
                        string sRoleName;
                        string sRoleGUID;
                        // Lock on _cachedEntityService because the entity service
                        // is not thread safe
                        // Decode the role id
                        lock (_cachedEntityService)
                        {
                            sRoleName = RD.GetNameFromId(DR[URRC.ChildColumnName()].ToString());
                            // The GUID is found again from the decoded role name, so it depends on
                            // role names being unique.
                            sRoleGUID = RoleClass.GetGUIDFromName(_cachedEntityService, sRoleName);
                        } // end lock( _cachedEntityService )
                        _UserRoleNames[i] = sRoleName;
                        _UserRoleGUIDs[i] = sRoleGUID;
                        i += 1;
                    } // end foreach ( DataRow DR in RolesForUser.Rows )
                    // The names table and the GUIDs table are locked and updated one after the
                    // other, not together. A reader can briefly see a new names entry while the
                    // old GUIDs entry is still there.
                    lock (_htUserRoles)
                    {
                        _htUserRoles[sUserName] = _UserRoleNames;
                    }
                    lock (_htUserRoleGUIDs)
                    {
                        _htUserRoleGUIDs[sUserName] = _UserRoleGUIDs;
                    }
                    // A null Rows collection, or a null table, falls through and returns an empty
                    // array without caching it.
                    return _UserRoleNames;
                } // end if ( RolesForUser.Rows != null )
            } // end if ( RolesForUser != null )
            return new string[0];
        }

        /// <summary>
        /// Indirection method for UserRoles
        /// </summary>
        internal static void _UserRoles()
        {
            string sUserName;
            lock (_RolesRetrievalQueue)
            {
                // Threads may dequeue in a different order from the one they were started in, but
                // each takes exactly one name under the lock. So every queued name is processed
                // once, whatever the order.
                sUserName = _RolesRetrievalQueue.Dequeue() as string;
            } // end lock ( _RolesRetrievalQueue )
            _SynchronousUserRolesRetrieval(sUserName);
        }

        /// <summary>
        /// Get cached user roles if required retrieve roles from the database
        /// </summary>
        /// <param name="sUserName">User name to retrieve roles for</param>
        /// <returns>Returns a string[] of role names the user belongs to</returns>
        internal static string[] UserRoles(string sUserName)
        {
            string[] stmp = new string[0];
            if (string.IsNullOrEmpty(sUserName))
            {
                return stmp;
            }
            // A cached entry is never removed or refreshed. Role changes made after the first
            // lookup are not seen for that user name while the process runs.
            lock (_htUserRoles)
            {
                if (_htUserRoles.Contains(sUserName))
                {
                    stmp = _htUserRoles[sUserName] as string[];
                    return stmp;
                } // end if ( _htUserRoles.Contains( sUserName ) )
            } // end _htUserRoles
            // The database lookup runs outside the cache lock. Two threads that miss the cache for
            // the same user can both query, and the last one to write replaces the entry.
            return _SynchronousUserRolesRetrieval(sUserName);
        }

        /// <summary>
        /// Indicate if user belongs to a given role
        /// </summary>
        /// <param name="sUserName">User name to evaluate</param>
        /// <param name="sRoleName">Role name to evaluate</param>
        /// <returns>bool</returns>
        internal static bool UserIsRoleMember(string sUserName, string sRoleName)
        {
            if (string.IsNullOrEmpty(sUserName) || string.IsNullOrEmpty(sRoleName))
            {
                return false;
            }
            string[] stmp = null;
            lock (_htUserRoles)
            {
                if (_htUserRoles.Contains(sUserName))
                {
                    stmp = _htUserRoles[sUserName] as string[];
                } // end if ( _htUserRoles.Contains( sUserName ) )
            } // end lock (_htUserRoles)
            if (stmp == null)
            {
                stmp = _SynchronousUserRolesRetrieval(sUserName);
            }
            if (stmp != null)
            {
                foreach (string s in stmp)
                {
                    // The role name comparison is ordinal and case-sensitive. For example, "Admin"
                    // does not match "admin".
                    if (sRoleName == s)
                    {
                        return true;
                    } // end if ( sRoleName == s )
                } // end foreach ( string s in stmp )
            } // end if ( stmp != null )
            return false;
        }

        /// <summary>
        /// Indicate if user belongs to a given role
        /// </summary>
        /// <param name="sUserName">User name to evaluate</param>
        /// <param name="sRoleGUID">Role GUID to evaluate</param>
        /// <returns>bool</returns>
        internal static bool UserIsRoleGUIDMember(string sUserName, string sRoleGUID)
        {
            if (string.IsNullOrEmpty(sUserName) || string.IsNullOrEmpty(sRoleGUID))
            {
                return false;
            }

            string[] stmp = null;
            lock (_htUserRoleGUIDs)
            {
                if (_htUserRoleGUIDs.Contains(sUserName))
                {
                    stmp = _htUserRoleGUIDs[sUserName] as string[];
                } // end if ( _htUserRoleGUIDs.Contains( sUserName ) )
            } // end lock (_htUserRoleGUIDs)
            if (stmp == null)
            {
                // The lookup's return value holds names, not GUIDs, so the GUID array is read back
                // from the cache after it is filled. If the lookup does not cache anything, stmp
                // stays null and the result is false.
                _SynchronousUserRolesRetrieval(sUserName);
                lock (_htUserRoleGUIDs)
                {
                    if (_htUserRoleGUIDs.Contains(sUserName))
                    {
                        stmp = _htUserRoleGUIDs[sUserName] as string[];
                    }
                } // end lock (_htUserRoleGUIDs)
            } // end if ( stmp == null )
            if (stmp != null)
            {
                foreach (string s in stmp)
                {
                    // The GUID comparison is an exact string match. Letter case and brace
                    // formatting must match the text that GetGUIDFromName produced.
                    if (sRoleGUID == s)
                    {
                        return true;
                    } // end if ( sRoleGUID == s )
                } // end foreach ( string s in stmp )
            } // end if ( stmp != null )
            return false;
        }


        #endregion

        #region Private Static Member Variables

        /// <summary>
        /// Cache User Role relations
        /// </summary>
        private static Queue _RolesRetrievalQueue = new Queue();
        private static Hashtable _htUserRoles = new Hashtable();
        private static Hashtable _htUserRoleGUIDs = new Hashtable();

        // Entity service used by the security classes launched by the status thread
        private static IEntityService _cachedEntityService = null;

        #endregion
    }

    internal class LogWrapper
    {
        private LogWrapper()
        {
        }

        public static void LogError(string sError)
        {
            LogMessage(Logging.LogSeverity.Error, sError, null);
        }
        public static void LogError(string sError, string sDetails)
        {
            LogMessage(Logging.LogSeverity.Error, sError, sDetails);
        }
        public static void LogWarning(string sWarning)
        {
            LogMessage(Logging.LogSeverity.Warning, sWarning, null);
        }
        public static void LogWarning(string sWarning, string sDetails)
        {
            LogMessage(Logging.LogSeverity.Warning, sWarning, sDetails);
        }
        public static void LogEvent(string sEvent)
        {
            LogMessage(Logging.LogSeverity.Information, sEvent, null);
        }
        public static void LogEvent(string sEvent, string sDetails)
        {
            LogMessage(Logging.LogSeverity.Information, sEvent, sDetails);
        }

        private static void LogMessage(Logging.LogSeverity ls, string sMessage, string sDetails)
        {
            // A null message fails validation here, before the try block, so that failure reaches
            // the caller. Any error while creating or writing the entry is swallowed below.
            Diagnostics.ArgumentValidator.ValidateNonNullReference(sMessage, "Message", typeof(LogWrapper).Name);
            // The log entry component is loaded from the shared path by assembly and type name
            // each time, not bound at compile time.
            Activation.ComponentActivationInfo info = new Activation.ComponentActivationInfo("Sage.LS1.Logging.dll", "Sage.Logging.LogEntry", Configuration.PathRegistrar.ResolveUrl("tspath://shared"));
            try
            {
                Logging.ILogEntry theComponent = Activation.ComponentFactory.CreateComponent<Logging.ILogEntry>(info);
                if (theComponent != null)
                {
                    theComponent.LogType = Logging.LogType.Permanent;
                    theComponent.Severity = ls;
                    theComponent.Message = sMessage;
                    // Details are set only when there is text. An empty details string leaves the
                    // component's default unchanged.
                    if (!string.IsNullOrEmpty(sDetails))
                    {
                        theComponent.Details = sDetails;
                    }
                    theComponent.Task = "Security";
                    theComponent.Create();
                }
            }
            catch
            {
                // Ignore errors caused by not being able to create the component
            }
        }
    }
    [System.Runtime.InteropServices.Guid("24A2CE01-1F04-41ea-9234-14081EB0BCC1")]
    [System.Runtime.InteropServices.ProgId("Sage.Business.Security.PasswordAuthentication")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class PasswordAuthentication : IPasswordAuthentication
    {
        #region Private Methods

        /// <summary>
        /// Reading the property is enough to trigger the one-time load and InitValues, so the
        /// returned value is not used.
        /// </summary>
        private void InitializeStateCache()
        {
            // This will test the Singleton class to see if it
            // has previously initialized the property values
            PasswordAuthenticationPolicyAttributes passwordPolicies = this.PasswordPolicies;
        }

        #endregion

        #region IPasswordAuthentication Members

        /// <summary>
        /// Validates a clear (unencrypted) password based on the new
        /// password complexity enforcement policies. This method is new
        /// to version 10.1 of the Sage ERP X3 software. The method will
        /// return a bool true value when the password passes and the complexity
        /// enforcement option is turned on. A false bool value will be returned
        /// if the password fails the complexity rules test.
        /// @intname BFASVALIDCOMPLEXITY
        /// @brief Validates a clear password string.
        /// @param sPassword The clear password to be evaluated.
        /// @return Returns true or false.
        /// </summary>
        public bool ValidPasswordComplexity(string sPassword)
        {
            if (string.IsNullOrEmpty(sPassword))
            {
                // An empty or null password passes only when complexity is not enforced.
                // ValidPassword still rejects it, because the length check fails on empty input.
                return PasswordPolicies.PasswordComplexityEnforced ? false : true;
            } // end if ( string.IsNullOrEmpty ( sPassword ) )

            System.Security.SecureString securePassword = new System.Security.SecureString();

            try
            {
                System.CharEnumerator ue = sPassword.GetEnumerator();

                // iterate through character by character
                while ( ue.MoveNext() )
                {
                    // The characters are copied into a SecureString because the policy check takes
                    // one. It is disposed in the finally block even if the check throws.
                    securePassword.AppendChar(ue.Current);
                } // end while ( ue.MoveNext() )

                return PasswordPolicies.ValidPasswordComplexity( securePassword );
            }
            finally
            {
                securePassword.Dispose();
            }
        }


        /// <summary>
        /// The default package uses Windows authentication. However, on TSE
        /// environments it is required that the system administrator have the
        /// ability to turn off the authentication policy in the event that Windows
        /// authentication or DLL impersonation is not working. In those cases,
        /// the system administrator may need to temporarally disable the
        /// authentication system in order to gain back access to the system.
        /// This method will test to see if authentication has been turned off.
        /// @intname BFASAUTHENTICATIONREQUIRED
        /// @brief Return a bool value to test if user authentication is required
        /// to access administrative methods. A value of true indicates that
        /// authentication is required, false indicates that authentication
        /// has been disabled.
        /// @return Returns true or false.
        /// </summary>
        public bool AuthenticationRequired()
        {
            // This method reads the static value copied by InitValues, not papa directly. A change
            // saved through another route is not seen until InitValues runs again.
            if (!_bInitialized)
            {
                InitializeStateCache();
            }
            // Return the bool value for authentication required
            return _bAuthenticationRequired;
        }

        /// <summary>
        /// The default package uses Windows authentication.
        /// However, the TSE, Terminal Services Editon, uses no
        /// authentication. Evaluating the environment setting this
        /// method will return the correct bool to indicate if Windows
        /// authentication is being used.
        /// @intname BFASWINAUTHENTICATION
        /// @brief Return a bool value to test which authentication system
        /// is being used. A value of true indicates that Windows authentication
        /// is being used, false indicates that Terminal Services authentication
        /// is being used.
        /// @return Returns true or false.
        /// </summary>
        public bool UsesWindowsAuthentication()
        {
            // Test to see if Windows authentication is being used
            return PasswordPolicies.UseWindowsAuthentication;
        }

        /// <summary>
        /// Retrieve the minimum password length
        /// </summary>
        public short PasswordMinimumLength()
        {
            return PasswordPolicies.PasswordMinimumLength;
        }

        /// <summary>
        /// Retrieve the maximum password length
        /// </summary>
        public short PasswordMaximumLength()
        {
            return PasswordPolicies.PasswordMaximumLength;
        }

        /// <summary>
        /// This method tests a clear text password against the minimum 
        /// and maximum password length policies and the password complexity 
        /// rules described in the Sage ERP X3 Installation manual.
        /// @intname BFASVALIDPASSWORD
        /// @brief Validates a plain text password policy configuration
        /// against the clear text password provided. 
        /// @param sPassword The clear password to be validated.
        /// @return Returns true or false.
        /// </summary>
        public bool ValidPassword(string sPassword)
        {
            return ValidPasswordLength(sPassword) && ValidPasswordComplexity(sPassword);
        }

        /// <summary>
        /// This method tests a clear text password against the minimum 
        /// and maximum password size requirements.
        /// </summary>
        /// <param name="sPassword">The password to evaluate.</param>
        /// <returns>Returns true or false.</returns>
        public bool ValidPasswordLength(string sPassword)
        {
            if (string.IsNullOrEmpty(sPassword))
            {
                // Since we don't end up evaluating blank passwords, return false
                return false;
            } // end if ( string.IsNullOrEmpty ( sPassword ) )

            // The length check applies to the .NET string length, which counts UTF-16 code units.
            // For example, a character written as a surrogate pair counts as 2.
            return PasswordPolicies.ValidPasswordLength(sPassword.Length);
        }

        /// <summary>
        /// Retrieve the Row Level Security globals enabled
        /// </summary>
        public bool RLSGloballyEnabled()
        {
            if (!_bInitialized)
            {
                InitializeStateCache();
            }
            return _bRLSEnabled;
        }

        /// <summary>
        /// Set the Sage X3 Row Level Security Resource Guid policy in the database
        /// @intname BFASSETRLS
        /// @brief Sets the Sage X3 Row Level Security Resource Guid policy in 
        /// the database.
        /// @param bRLSGloballyEnabled True leave RLS on and validation user GUID's, False do not 
        /// validate user GUID's.
        /// </summary>
        public void SetRLSGloballyEnabled(bool bRLSGloballyEnabled)
        {
            PasswordPolicies.RLSGloballyEnabled = bRLSGloballyEnabled;
            // The database is saved before the cached flag is updated. If Save throws, the static
            // flag keeps its old value, even though papa already holds the new one.
            PasswordPolicies.Save(PasswordAuthenticationPolicyAttributes.RetrieveEntityService());
            _bRLSEnabled = bRLSGloballyEnabled;
        }

        /// <summary>
        /// Retrieve the Row Level Security 'Valid Blank' setting
        /// </summary>
        public bool RLSValidBlankSecurityId()
        {
            if (!_bInitialized)
            {
                InitializeStateCache();
            }
            return _bRLSValidBlank;
        }

        /// <summary>
        /// Set the Sage X3 Row Level Security Resource Guid policy in the database
        /// @intname BFASSETVALIDRLS
        /// @brief Sets the Sage X3 Row Level Security Resource Guid policy in 
        /// the database.
        /// @param bRLSValidBlankSecurityId True leave RLS on and allow blank RGUIDS, 
        /// False do not allow blank guids based on RLSGloballyEnabled setting.
        /// </summary>
        public void SetRLSValidBlankSecurityId(bool bRLSValidBlankSecurityId)
        {
            PasswordPolicies.RLSValidBlankSecurityId = bRLSValidBlankSecurityId;
            // Same order as the RLS enabled setter: save first, then update the cached static
            // value.
            PasswordPolicies.Save(PasswordAuthenticationPolicyAttributes.RetrieveEntityService());
            _bRLSValidBlank = bRLSValidBlankSecurityId;
        }

        #endregion

        #region Internal and Private Properties
        internal PasswordAuthenticationPolicyAttributes PasswordPolicies
        {
            get
            {
                // LoadDataCache runs on every access to this property, including after the
                // policies have been initialized.
                DataAccessor.LoadDataCache();
                // papa is static and shared by all instances, so the first access in the process
                // loads the policy for everyone. A later access returns the same object without
                // reloading it.
                lock( papa )
                {
                    if( _bInitialized == false )
                    {
                        //The first time this method is encountered get the policy
                        // and store the values in a private static field
                        papa.Load(PasswordAuthenticationPolicyAttributes.RetrieveEntityService());
                        InitValues();
                    }// end if ( _bInitialized == false )
                } // end lock( papa )
                return papa;
            }
        }
        #endregion

        #region Internal methods
        /// <summary>
        /// This method sets up the static values to be used for all the continuous policies
        /// </summary>
        internal static void InitValues()
        {
            lock( papa )
            {
                _bAuthenticationRequired = papa.AuthenticationRequired;
                _bRLSEnabled = papa.RLSGloballyEnabled;
                _bRLSValidBlank = papa.RLSValidBlankSecurityId;
                // The flag is set last, inside the lock, so the three values above are copied
                // before _bInitialized becomes true. Callers that read the flag outside a lock may
                // still race with this.
                _bInitialized = true;
            } // end lock( papa )
        }
        #endregion

        #region Private member variables
        internal static PasswordAuthenticationPolicyAttributes papa = new PasswordAuthenticationPolicyAttributes();
        internal static bool _bAuthenticationRequired = false;
        internal static bool _bInitialized = false;
        internal static bool _bRLSEnabled;
        internal static bool _bRLSValidBlank;
        #endregion
    }
}
