// Stand-in for the Windows Script Host object model (IWshRuntimeLibrary, a COM library that Linux doesn't have).
// Only what 025 VisitShortCuts calls: WshShell.CreateShortcut and an IWshShortcut whose Save writes the shortcut
// as a plain text file of "Name=value" lines (not the binary .lnk format). As the Windows shell takes "\" for the
// separator of a path, the shortcut keeps its target as a path of this machine, with the target's folder as its working
// folder (025 sets none).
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

        private static string Local(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        public void Save()
        {
            File.WriteAllLines(fullName, new[]
            {
                "TargetPath=" + Local(TargetPath),
                "WorkingDirectory=" + Path.GetDirectoryName(Local(TargetPath)),
                "Arguments=" + Arguments,
                "Description=" + Description,
                "IconLocation=" + Local(IconLocation),
            });
        }
    }
}
