/*
 * Small network helpers that ping a host, resolve a name to an address and read the local computer
 * name. All are public static, so the Parser, which lists this class among its libraries, can call
 * them from template placeholders.
 */
using System;
using System.Runtime.CompilerServices;

using System.Management;

using System.Windows.Forms ;


namespace QUALATRA.Core
{
    public class Network
    {
        /// <summary>
        /// Returns the round-trip time in milliseconds, or -1 when the reply status is not Success
        /// or Send throws.
        /// </summary>
        public static long Ping(string host, int timeout_milliseconds)
        {
            long RetVal = -1 ;
            System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping();
            try
            {
                System.Net.NetworkInformation.PingReply pr = p.Send(host, timeout_milliseconds);
                RetVal = pr.RoundtripTime;

                if (pr.Status != System.Net.NetworkInformation.IPStatus.Success)
                {
                    RetVal = -1;
                }
            }

            catch
            {}

            finally
            {
                p.Dispose();
                p = null;
            }

            return RetVal;
        }

        /// <summary>
        /// Overwrites machine_name with the resolved host name and returns the first listed address
        /// as text, or an empty string when there is none; lookup failures from Dns.Resolve are not
        /// caught here.
        /// </summary>
        public static string Resolve(ref string machine_name)
        {
            string t = "";

            System.Net.IPHostEntry IPhost = System.Net.Dns.Resolve(machine_name);

            if (IPhost != null)
            {
                machine_name = IPhost.HostName;
                if (IPhost.AddressList.Length > 0)
                {
                    t = (IPhost.AddressList[0].ToString().Trim());
                }
            }

            return t;

        }
        public static string COMPUTER_NAME()
        {
            return System.Environment.MachineName;
        }
    }
}
