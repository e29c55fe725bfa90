/*
 * Stand-in for the year-end forms viewer (AatrixFormsViewer.exe), the program that turns the file of records
 * written by the 1099/T5018 export into the forms; it can't be had here. Started as the export starts the viewer
 * (lib/Sage.MINOVIO.AatrixIntegration Run.LaunchFormsViewer: "<file>" <form> <payer's federal ID> <mode> <history
 * filter>), it prints what it was handed, and whether the file is there, and ends; no forms are made.
 */
using System;
using System.IO;

namespace AatrixViewer
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("Usage: AatrixFormsViewer.exe <file> <form> <payer's federal ID> <mode> [<history filter>]");
                return 1;
            }
            Console.WriteLine("Forms viewer stand-in: file {0} ({1}), form {2}, payer {3}, mode {4}{5}", args[0],
                File.Exists(args[0]) ? "present" : "not found", args[1], args[2], args[3], args.Length > 4 ? ", history filter " + args[4] : string.Empty);
            return 0;
        }
    }
}
