/*
 * Event data that carries a password as an ISensitiveString. Password starts null and has a
 * setter, so an event handler can fill it in.
 */
using System;
using System.Windows.Forms;

using Sage.Security.Cryptography;

namespace Sage.EstPervasiveDriver
{
	public class PasswordRequestedEventArgs : EventArgs
	{
		// member var
		private ISensitiveString m_password;

		// constructor
		public PasswordRequestedEventArgs(){}


		public ISensitiveString Password
		{
			get{ return m_password; }
			set{ m_password = value; }
		}
	}
}
