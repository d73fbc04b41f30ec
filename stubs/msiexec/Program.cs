// Stand-in for Windows Installer (msiexec.exe), a host program these machines lack.
// It removes nothing: it prints the removal it was asked for, product code and options.
using System;

namespace MsiexecStub
{
    class Program
    {
        static int Main(string[] args)
        {
            string product = null, options = "";
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "/x" && i + 1 < args.Length) product = args[++i];
                else options += (options.Length > 0 ? " " : "") + args[i];
            }
            if (product == null)
            {
                Console.WriteLine("msiexec stand-in: no product to remove");
                return 1639;
            }
            Console.WriteLine("msiexec stand-in: remove product " + product + " options " + options);
            return 0;
        }
    }
}
