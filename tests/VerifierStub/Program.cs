using System;
using System.IO;

static class Program
{
    static int Main(string[] args)
    {
        File.WriteAllLines(Environment.GetEnvironmentVariable("VERIFIER_ARGS_FILE"), args);
        return int.Parse(Environment.GetEnvironmentVariable("VERIFIER_EXIT_CODE") ?? "0");
    }
}
