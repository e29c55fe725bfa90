/*
 * Event data carrying one UserServices instance. It is fixed in the constructor and exposed
 * read-only through User, for handlers that react to a user being added.
 */
using System;

namespace Sage.Windows.Forms.ActivitySecurity
{
    public class AddUserEventArgs : EventArgs
    {
        private Sage.Business.Security.UserServices _user;

        public AddUserEventArgs(Sage.Business.Security.UserServices user)
        {
            _user = user;
        }

        public Sage.Business.Security.UserServices User
        {
            get
            {
                return _user;
            }
        }
    }
}
