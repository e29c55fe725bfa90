/*
 * Traces the context, the exception type and its message, then recurses into InnerException so the
 * whole chain is written, outermost first.
 */
using System;
using Sage.Diagnostics;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
	/// <summary>
	/// Exception Helper class
	/// </summary>
	internal class ExceptionHelper
	{
		/// <summary>
		/// Trace Unhandled Exception
		/// </summary>
		public static void TraceUnhandledException(string context, Exception e)
		{
			ErrorTrace.WriteLine(null, context, e.GetType().ToString(), e.Message);

			if (e.InnerException != null)
			{
				TraceUnhandledException(context, e.InnerException);
			}
		}
	}
}
