// Stand-in for sqr.exe, the main program that the launcher starts and that is not part of this
// project: it prints the command line that it was started with and ends.
using System;

namespace sqr
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            Console.WriteLine("sqr.exe started: " + string.Join(" ", args));
        }
    }
}
