/*
 * Unpacks every embedded manifest resource into a new temporary directory, runs
 * SageSystemVerifier.exe from there with a probing-mode switch followed by the caller's arguments,
 * and hands the child's exit code back as its own. Main drives the sequence:
 * WriteResourceToTempDirectory copies out each resource, QuoteArgument escapes each argument, and
 * the finally block removes the directory whether or not the run succeeded.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Diagnostics;

namespace SageSystemVerifierSA
{
    public sealed class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            // Stays -1 if extraction, process start or waiting throws, since only a completed
            // child overwrites it.
            Environment.ExitCode = -1;

            // GetTempFileName creates a uniquely named empty file; deleting it and creating a
            // directory with the same path turns that unique name into the extraction folder.
            string tempDirectory = Path.GetTempFileName();
            File.Delete(tempDirectory);
            Directory.CreateDirectory(tempDirectory);

            try
            {
                string[] resources = Assembly.GetExecutingAssembly().GetManifestResourceNames();
                foreach (string resource in resources)
                {
                    // Resource names are used unchanged as file names, so the launched executable
                    // must be embedded under exactly the name SageSystemVerifier.exe.
                    WriteResourceToTempDirectory(resource, tempDirectory);

                }

                StringBuilder arguments = new StringBuilder();
                arguments.Append("/ProbingMode:CurrentDirectoryOnly ");

                if (args.GetLength(0) > 0)
                {
                    for (int i = 0; i < args.GetLength(0); i++)
                    {
                        arguments.Append(QuoteArgument(args[i]) + " ");

                    }

                }

                ProcessStartInfo processStartInfo = new ProcessStartInfo(Path.Combine(tempDirectory, "SageSystemVerifier.exe"), arguments.ToString());
                processStartInfo.UseShellExecute = false;
                // Relative paths used by the child resolve against the extracted files.
                processStartInfo.WorkingDirectory = tempDirectory;

                Process proseccToStart = Process.Start(processStartInfo);
                proseccToStart.WaitForExit();

                Environment.ExitCode = proseccToStart.ExitCode;

            }
            finally
            {
                bool deleted = false;
                ushort counter = 0;

                // Allows up to 10 attempts with 500 ms pauses when deletion throws, for example
                // while a file is still in use; after the tenth failure the directory is left in
                // place.
                do
                {

                    try
                    {
                        Directory.Delete(tempDirectory, true);

                        deleted = true;

                    }
                    catch (System.Exception)
                    {
                        System.Threading.Thread.Sleep(500);

                        counter += 1;

                    }

                }
                while (!deleted && counter < 10);

            }

        }

        /// <summary>
        /// Wraps an argument in quotes so standard Windows command-line parsing gives it back
        /// unchanged. Backslashes stay literal unless a quote follows them; before a quote they are
        /// doubled plus one. For example, a\"b becomes "a\\\"b". Trailing backslashes are doubled,
        /// so c:\ becomes "c:\\" and cannot escape the closing quote. Null becomes "".
        /// </summary>
        private static string QuoteArgument(string argument)
        {
            StringBuilder quoted = new StringBuilder("\"");
            int backslashes = 0;

            foreach (char character in argument ?? string.Empty)
            {
                if (character == '\\')
                {
                    backslashes++;
                    continue;

                }

                quoted.Append('\\', character == '"' ? backslashes * 2 + 1 : backslashes);
                quoted.Append(character);
                backslashes = 0;

            }

            quoted.Append('\\', backslashes * 2);
            quoted.Append('"');

            return quoted.ToString();

        }

        /// <summary>
        /// Reads the whole resource into memory with one Read call and writes it to a file of the
        /// same name, overwriting any existing file.
        /// </summary>
        private static void WriteResourceToTempDirectory(string resourceName, string tempDirectory)
        {
            using (System.IO.Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                using (BinaryReader readBinary = new BinaryReader(resourceStream))
                {
                    byte[] binaryBuffer = new byte[resourceStream.Length];

                    readBinary.Read(binaryBuffer, 0, Convert.ToInt32(resourceStream.Length));
                    readBinary.Close();

                    string fileName = Path.Combine(tempDirectory, resourceName);

                    using (FileStream fileStream = new FileStream(fileName, FileMode.Create))
                    {
                        using (BinaryWriter writeBinary = new BinaryWriter(fileStream))
                        {
                            writeBinary.Write(binaryBuffer);
                            writeBinary.Flush();

                        }

                    }

                }

            }

        }

    }

}
