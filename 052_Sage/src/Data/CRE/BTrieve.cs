/*
 * The record engine's transactional interface (wbtrv32.dll), as far as the engine starter needs it:
 * whether an engine answers.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.Data.CRE
{
    internal static class BTrieve
    {
        private const ushort B_VERSION = 26;
        private const short B_NO_ERROR = 0;

        [DllImport("wbtrv32.dll", EntryPoint = "BTRCALL")]
        private static extern short BTRCALL(ushort operation, byte[] positionBlock, byte[] dataBuffer, ref uint dataLength,
            byte[] keyBuffer, byte keyLength, sbyte keyNumber);

        /// <summary>
        /// Asks the engine for its version: true when an engine answers.
        /// </summary>
        public static bool TryFindEngine()
        {
            try
            {
                byte[] dataBuffer = new byte[15];
                uint dataLength = (uint)dataBuffer.Length;
                return B_NO_ERROR == BTRCALL(B_VERSION, new byte[128], dataBuffer, ref dataLength, new byte[255], 255, 0);
            }
            catch (DllNotFoundException)
            {
                return false;
            }
        }
    }
}
