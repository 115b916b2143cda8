// Stand-in for the Windows Script Host object model (IWshRuntimeLibrary, a COM library that Linux doesn't have).
// Only what 025 VisitShortCuts calls: WshShell.CreateShortcut and an IWshShortcut whose Save writes the shortcut
// as a plain text file of "Name=value" lines (not the binary .lnk format).
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string Description { get; set; }
        string TargetPath { get; set; }
        string IconLocation { get; set; }
        string Arguments { get; set; }
        void Save();
    }

    public class WshShell
    {
        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }
    }

    internal class WshShortcut : IWshShortcut
    {
        private readonly string fullName;

        internal WshShortcut(string fullName)
        {
            this.fullName = fullName;
        }

        public string Description { get; set; }
        public string TargetPath { get; set; }
        public string IconLocation { get; set; }
        public string Arguments { get; set; }

        public void Save()
        {
            File.WriteAllLines(fullName, new[]
            {
                "TargetPath=" + TargetPath,
                "Arguments=" + Arguments,
                "Description=" + Description,
                "IconLocation=" + IconLocation,
            });
        }
    }
}
