/*
 * Guards code by requiring that an assembly carry the same public key as the assembly containing
 * this class, and throws SecurityException otherwise. The two wrappers choose which assembly is
 * checked, the immediate caller or the process entry assembly. Both hand it to ValidateAssembly,
 * which does the comparison.
 */
using System;
using System.Reflection;
using System.Security;

using Sage.Diagnostics;

namespace Sage.Security.Cryptography
{
	/// <summary>
	/// Utility class for enforcing assembly level security. This allows accessing certain code only from
	/// authorized code, i.e. code that is in the same assembly as the Security Key Manager.
	/// This are NPEDS specific security assembly functions, which are not using .NET framework provisions
	/// of assembly security.
	/// </summary>
	public static class AssemblySecurityUtility
	{
		#region Public Method Definitions

		/// <summary>
		/// Checks the permissions of the calling assembly.
		/// </summary>
		public static void ValidateCallingAssembly()
		{
			// GetCallingAssembly here yields the assembly whose method called
			// ValidateCallingAssembly, so the check must be invoked directly from the code being
			// guarded; calling it through a helper in this assembly would test this assembly
			// against itself.
			ValidateAssembly(Assembly.GetCallingAssembly());
		}

		/// <summary>
		/// Checks the permissions of the main executable assembly.
		/// </summary>
		public static void ValidateCurrentExecutableAssembly()
		{
			ValidateAssembly(Assembly.GetEntryAssembly());
		}

		/// <summary>
		/// Compares the public key of the specified calling assembly with the this context's assembly.
		/// If they are not identical, a security exception is thrown.
		/// </summary>
		/// <param name="callingAssembly">The calling assembly.</param>
		/// <exception cref="SecurityException">
		/// The calling assembly is not a trusted assembly.
		/// </exception>
		public static void ValidateAssembly(Assembly callingAssembly)
		{
			// Test parameters
			ArgumentValidator.ValidateNonNullReference(callingAssembly, "callingAssembly", "AssemblySecurityUtility");

			// Get the expected public key for this assembly and compare it to the callingassembly key.
			// This only works if both assemblies are strong-named, otherwise there are no keys to compare
			if (Convert.ToBase64String(Assembly.GetExecutingAssembly().GetName().GetPublicKey()) !=
				Convert.ToBase64String(callingAssembly.GetName().GetPublicKey()))
			{
				// Keys are compared as Base64 text, which matches exactly when the key bytes
				// match.
				throw new SecurityException(Strings.IllegalAccessMsg);
			}
		}
		#endregion
	}
}
