/*
 * Tests the restart check against the Session Manager PendingFileRenameOperations value: each test
 * writes or deletes that value, then runs the entry point or builds the form and checks the
 * result.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace PatchRevisaReinicioSQL.Tests
{
    public class RevisaReinicioSQLTests
    {
        const string SessionManager = @"SYSTEM\CurrentControlSet\Control\Session Manager";

        /// <summary>
        /// Points MONO_REGISTRY_PATH at a new random temp folder before any test touches Registry.
        /// </summary>
        static RevisaReinicioSQLTests()
        {
            var dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", dir);
        }

        static void SetPending(params string[] entries)
        {
            using (var key = Registry.LocalMachine.CreateSubKey(SessionManager))
                key.SetValue("PendingFileRenameOperations", entries, RegistryValueKind.MultiString);
        }

        static int RunProgram() =>
            (int)typeof(RevisaReinicioSQL).Assembly.EntryPoint.Invoke(null, null);

        [Fact]
        public void ProgramExitsOneOnlyForACaseSensitiveMssqlEntry()
        {
            // Only the Binn path contains uppercase MSSQL, so 1 is expected; the next set holds
            // only lowercase mssql and expects 0.
            SetPending(@"\??\C:\Windows\Temp\a.tmp", @"\??\C:\Program Files\Microsoft SQL Server\MSSQL15.MSSQLSERVER\MSSQL\Binn\b.dll", @"!\??\C:\Temp\c.dll");
            Assert.Equal(1, RunProgram());
            SetPending(@"\??\C:\Windows\Temp\a.tmp", @"\??\C:\data\mssql\b.dll");
            Assert.Equal(0, RunProgram());
        }

        [Fact]
        public void NoRestartWhenValueOrKeyIsAbsent()
        {
            SetPending("MSSQL");
            using (var key = Registry.LocalMachine.OpenSubKey(SessionManager, true))
                key.DeleteValue("PendingFileRenameOperations");
            using (var frm = new RevisaReinicioSQL())
            {
                Assert.False(frm.RequiereReiniciar);
                // Deleting the whole key after the form is built must still leave the flag false.
                Registry.LocalMachine.DeleteSubKeyTree(SessionManager);
                Assert.False(frm.RequiereReiniciar);
            }
        }
    }
}
