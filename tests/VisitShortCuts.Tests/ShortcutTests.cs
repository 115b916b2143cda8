/*
 * Runs the program's entry point through reflection with a folder, a file, a shortcut name, a user
 * and a password. It then reads the shortcut file that appears in a fresh temporary folder set as
 * XDG_DESKTOP_DIR.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace VisitShortCuts.Tests
{
    public class ShortcutTests
    {
        [Fact]
        public void TheShortcutStartsTheProgramWithTheUserAndPasswordArguments()
        {
            string desktop = Path.Combine(Path.GetTempPath(), "vsc-desktop-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(desktop);
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);

            var main = Assembly.Load("VisitShortCuts").GetType("VisitShortCuts.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            // Main is static and non-public, so it is found with NonPublic binding flags and
            // invoked with a null target. Its single string-array parameter is wrapped in an
            // object array.
            main.Invoke(null, new object[] { new[] { "-path", "/opt/evvovo", "-file", "evvoVo.exe", "-sc", "Reception", "rec1", "pw1" } });

            var lines = File.ReadAllLines(Path.Combine(desktop, "Reception.lnk"));
            Assert.Contains("TargetPath=/opt/evvovo/evvoVo.exe", lines);
            // The two trailing arguments, rec1 and pw1, come back as the -USER and -PASS values.
            Assert.Contains("Arguments=-USER rec1 -PASS pw1 -SCIK 1", lines);
        }
    }
}
