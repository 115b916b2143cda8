using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace VisitShortCuts.Tests
{
    public class ShortcutTargetTests
    {
        // 025 joins the program folder and file with "\", the Windows shell's separator: the shortcut keeps them as a path
        // of this machine, so the target is found and the program's folder (where Mono looks for its assemblies) is its own.
        [Fact]
        public void TheShortcutsTargetIsTheProgramInItsFolderAndThatFolderIsItsWorkingFolder()
        {
            string desktop = Path.Combine(Path.GetTempPath(), "vsc-desktop-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(desktop);
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            string program = Path.GetDirectoryName(Assembly.Load("VisitShortCuts").Location);

            var main = Assembly.Load("VisitShortCuts").GetType("VisitShortCuts.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            main.Invoke(null, new object[] { new[] { "-path", program, "-file", "VisitShortCuts.exe", "-sc", "Desk", "u1", "p1" } });

            var lines = File.ReadAllLines(Path.Combine(desktop, "Desk.lnk"));
            string target = lines.Single(l => l.StartsWith("TargetPath=")).Substring("TargetPath=".Length);
            Assert.True(File.Exists(target));
            Assert.Equal(program, Path.GetDirectoryName(target));
            Assert.Contains("WorkingDirectory=" + program, lines);
            Directory.Delete(desktop, true);
        }
    }
}
