using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace QUALATRA.Updater.Tests
{
    public class UpdaterTests
    {
        // The updater as its caller starts it: QUALATRA.Updater.exe "<zip>" "<backup.zip>" <pid>, run from a copy in a
        // scratch program folder. It must end the caller, back up the folder's .exe/.dll files, unpack the update over
        // the folder and start evvoVo.exe again.
        [Fact]
        public void UpdateZipReplacesProgramFileAndBackupKeepsOldOne()
        {
            string here = AppDomain.CurrentDomain.BaseDirectory;
            string program = Path.Combine(Path.GetTempPath(), "updater-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(program);
            foreach (string f in Directory.GetFiles(here).Where(f => (f.EndsWith(".dll") || f.Contains("QUALATRA.Updater.exe"))
                                                                  && !Path.GetFileName(f).StartsWith("xunit") && !f.Contains(".Tests.")))
                File.Copy(f, Path.Combine(program, Path.GetFileName(f)));
            File.WriteAllText(Path.Combine(program, "Visit.dll"), "old version");
            string started = Path.Combine(program, "started.txt");
            File.WriteAllText(Path.Combine(program, "evvoVo.exe"), "#!/bin/sh\necho restarted > '" + started + "'\n");
            Process.Start("chmod", "+x \"" + Path.Combine(program, "evvoVo.exe") + "\"").WaitForExit();

            string update = Path.Combine(program, "update.zip"), backup = Path.Combine(program, "backup.zip");
            string staging = Path.Combine(program, "staging");
            Directory.CreateDirectory(staging);
            File.WriteAllText(Path.Combine(staging, "Visit.dll"), "new version");
            new FastZip().CreateZip(update, staging, false, "");

            Process caller = Process.Start(new ProcessStartInfo("sleep", "60") { UseShellExecute = false });
            var psi = new ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\" \"{2}\" {3}", Path.Combine(program, "QUALATRA.Updater.exe"), update, backup, caller.Id))
            { UseShellExecute = false, WorkingDirectory = program };
            using (Process updater = Process.Start(psi))
                Assert.True(updater.WaitForExit(60000), "updater did not finish");

            Assert.True(caller.WaitForExit(5000), "the calling process was not ended");
            Assert.Equal("new version", File.ReadAllText(Path.Combine(program, "Visit.dll")));
            using (var zip = new ZipFile(backup))
            {
                ZipEntry old = zip.GetEntry("Visit.dll");
                Assert.NotNull(old);
                Assert.Equal("old version", new StreamReader(zip.GetInputStream(old)).ReadToEnd());
                Assert.NotNull(zip.GetEntry("QUALATRA.Updater.exe"));
            }
            for (int i = 0; i < 50 && !File.Exists(started); i++) System.Threading.Thread.Sleep(100);
            Assert.True(File.Exists(started), "evvoVo.exe was not started again");
            Directory.Delete(program, true);
        }
    }
}
