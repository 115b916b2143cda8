/*
 * Kills every running process whose id matches ProcID. A non-matching id does nothing.
 */
using System.Diagnostics;

namespace QUALATRA.Updater
{
    class Processes
    {
        public static void Kill(int ProcID)
        {
            Process[] allprocesses = Process.GetProcesses();

            for (int i = 0; i < allprocesses.Length; i++)
            {
                if (allprocesses[i].Id == ProcID)
                {
                    allprocesses[i].Kill();
                }
            }
        }
    }
}
