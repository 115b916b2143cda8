using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using QUALATRA.Core.Tests;
using Xunit;

namespace Installer.Tests
{
    /// <summary>
    /// The installer's window (Form1) and its install buttons, which run the product packages laid out under the
    /// program folder's files\ (the package stand-in of stubs/WindowsInstaller) and read the install back from the
    /// registry. HKLM is kept in a folder beside the test.
    /// </summary>
    public class InstallButtonTests : IDisposable
    {
        static readonly string registry = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "registry");
        // The buttons run files\<folder>\<name> of the program's own folder, which under the test runner is its folder.
        static readonly string files = Path.Combine(Application.StartupPath, "files");

        static InstallButtonTests()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
        }

        public InstallButtonTests()
        {
            if (Directory.Exists(files)) Directory.Delete(files, true);
            // The build lays the packages out beside the test as beside the program.
            foreach (string folder in Directory.GetDirectories(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files")))
            {
                string to = Directory.CreateDirectory(Path.Combine(files, Path.GetFileName(folder))).FullName;
                foreach (string f in Directory.GetFiles(folder)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            }
        }

        public void Dispose()
        {
            Directory.Delete(files, true);
            if (Directory.Exists(registry)) Directory.Delete(registry, true);
        }

        static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        [Fact]
        public void InstallingAProductRunsItsPackageAndTurnsItsButtonToInstalled()
        {
            using (var form = new Form1())
            using (var dialogs = new Dialogs())
            {
                form.Show();
                Assert.Equal("Not installed", Find<Label>(form, "lblUnisonVisitServer").Text);

                Find<Button>(form, "btnUnisonVisitServer").PerformClick();

                Assert.Contains(dialogs.Seen, s => s.Contains("Installation completed"));
                Assert.Equal("Latest version installed", Find<Label>(form, "lblUnisonVisitServer").Text);
                Assert.Equal(Color.LightGreen, Find<Button>(form, "btnUnisonVisitServer").BackColor);
                Assert.Equal("Not installed", Find<Label>(form, "lblUnisonVisitHostSync").Text);
            }
        }

        [Fact]
        public void AnOlderVersionShowsAsOlderAndAProductWithoutAPackageStaysNotInstalled()
        {
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(@"Software\WOW6432Node\Obsalix\Email Remover"))
                k.SetValue("Version", "1.2.9");
            using (var form = new Form1())
            using (var dialogs = new Dialogs())
            {
                form.Show();
                Assert.Equal("Older version installed (1.2.9)", Find<Label>(form, "lblEmailRemover").Text);

                Find<Button>(form, "btnGoogleIntegrationApp").PerformClick();

                Assert.Single(dialogs.Seen);
                Assert.DoesNotContain("Installation completed", dialogs.Seen[0]);
                Assert.Equal("Not installed", Find<Label>(form, "lblGoogleIntegrationApp").Text);
            }
        }
    }
}
