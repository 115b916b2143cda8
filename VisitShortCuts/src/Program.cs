/*
 * Reads command-line flags and creates Windows desktop shortcuts through the WSH COM shortcut
 * object. Main walks the arguments in order, and "-path" and "-file" set values that later "-sc"
 * entries use. Each "-sc" creates one shortcut on the spot, so those values must come before it.
 * Any exception ends the loop and prints an error instead of the success line.
 */
using IWS = IWshRuntimeLibrary;
using System;
using System.Runtime.InteropServices;
namespace VisitShortCuts
{
    class Program
    {
        static void Main(string[] args)
        {
            //Example...
            //VisitShortCuts.exe -path "\\fileserver.example\share\4.0" -file App.exe -sc SHORTCUTNAME userid password

            string path = "";
            string filename = "";
            string MSG = "";

            try
            {

                for (int i = 0; i < args.Length; i++)
                {
                    // Flags are matched without regard to case because each argument is trimmed
                    // and upper-cased first.
                    string arg = args[i].Trim().ToUpper();
                    switch (arg)
                    {
                        case "-PATH":
                            // The following argument is read only if it exists. Otherwise path
                            // stays empty.
                            if (i < args.Length - 1)
                            {
                                path = args[i + 1].Trim();
                            }
                            break;

                        case "-FILE":
                            if (i < args.Length - 1)
                            {
                                filename = args[i + 1].Trim();
                            }
                            break;

                        case "-SC":
                            string shortcutName = "";
                            string usrid = "";
                            string pwd = "";

                            // Each bound check confirms the offset argument exists. For example, i
                            // < Length - 3 guarantees args[i + 3] exists. Missing values stay
                            // empty.
                            if (i < args.Length - 1)
                            {
                                shortcutName = args[i + 1].Trim();
                            }
                            if (i < args.Length - 2)
                            {
                                usrid = args[i + 2].Trim();
                            }
                            if (i < args.Length - 3)
                            {
                                pwd = args[i + 3].Trim();
                            }

                            // With usrid "u1" and pwd "p1", this gives "-USER u1 -PASS p1 -SCIK
                            // 1". Empty values leave double spaces.
                            string arguments = "-USER " + usrid + " -PASS " + pwd + " -SCIK 1" ;
                            // The shortcut name also serves as its description.
                            CreateShortcut(path, filename, shortcutName, arguments, shortcutName);
                            break;
                    }

                }
            }

            catch (Exception e)
            {
                MSG = e.Message;
            }
            // An empty message means no exception was caught.
            if (MSG.Length > 0)
            {
                Console.WriteLine("ERROR: " + MSG);
            }

            else
            {
                Console.WriteLine("Done :-)");
            }

        }


        private static void CreateShortcut(string linkPath, string filename, string shortCutName, string arguments, string description)
        {
            // The shortcut is saved as Name.lnk in the current user's desktop folder.
            string shortcutPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory) + @"\" + shortCutName + ".lnk";

            // Get WshShell object from com
            var shell = new IWS.WshShell();

            // Create new link on desktop
            var shortcut = (IWS.IWshShortcut)shell.CreateShortcut(shortcutPath);

            // Setting shortcut properties
            shortcut.Description = description;
            // The path "\\srv\share" and the file App.exe join to "\\srv\share\App.exe". The icon
            // comes from that same executable.
            shortcut.TargetPath = linkPath + "\\" + filename;
            shortcut.IconLocation = linkPath + "\\" + filename;
            shortcut.Arguments = arguments;

            // Create shortcut
            shortcut.Save();

        }
    }
}
