/*
 * Runs msiexec to remove one installed product, then exits without waiting for it.
 */
using System;

namespace UninStall
{
    class Program
    {
        static void Main(string[] args)
        {
            string sysPath= Environment.SystemDirectory;
            // /x uninstalls the given product code; /qr shows only a reduced UI.
            System.Diagnostics.Process.Start(sysPath+"\\msiexec.exe", "/x {D4F22D28-C424-4D14-BC40-20A74E522D9B} /qr");
        }
    }
}
