/*
 * Launches UninStall.exe from the test assembly's folder under mono, captures its standard output,
 * and checks that it contains the remove-product line with options /qr.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    public class UninstallTests
    {
        [Fact]
        public void UninstallAsksWindowsInstallerToRemoveTheProduct()
        {
            string exe = Path.Combine(Path.GetDirectoryName(typeof(UninstallTests).Assembly.Location), "UninStall.exe");
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(psi))
            {
                // Output is read to the end before WaitForExit, so a full redirected pipe cannot
                // block the child while the test waits for it to exit.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Contains("remove product {D4F22D28-C424-4D14-BC40-20A74E522D9B} options /qr", output);
            }
        }
    }
}
