namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
	static class SessionHelper
	{
        /// <summary>
        /// Retrieves an ISession by calling SessionFactoryLoader. 
        /// Returns null if unable to retrieve a session.
        /// </summary>
        /// <returns>ISession instance used to communicate with ERP Web Services</returns>
        public static Sage.AOF.ISession RetrieveSession()
        {
            return RetrieveSession(new Sage.AOF.WorkingSet());
        }

		public static Sage.AOF.ISession RetrieveSession(Sage.AOF.TaskSession taskSession)
		{
			return RetrieveSession(((Sage.AOF.WorkingSet)taskSession));
		}
		
		public static Sage.AOF.ISession RetrieveSession( Sage.AOF.WorkingSet workingSet )
		{
			// Get the IERPSession from the WorkingSet
			Sage.AOF.ISession session = null;

			// Get the session based on if Application or Session scope is needed
			if( workingSet.Contains(Sage.AOF.Constants.Session, Sage.AOF.WorkingSetScope.Application) )
			{
                session = workingSet.GetValue(Sage.AOF.Constants.Session, Sage.AOF.WorkingSetScope.Application) as Sage.AOF.ISession;
			}

			// This is only required for Web Services and Dimensions v1 portals, where the
			// TransientSession is created on the session provider and must be moved to the taskSession
            if (session != null && session.GetObject("SystemConnection") != null)
			{
				return session; 
			}

            // Create a new ISession object based on the WorkingSet's TaskSession ISessionKeys
			return Sage.Business.AOF.SessionFactoryLoader.GetSession();
		}
    }
}
