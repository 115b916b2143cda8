// Stand-in for the SMTP server that 005 evvoVo's EvvoVoFunctions.Email sends through
// (System.Net.Mail.SmtpClient, plain SMTP on 127.0.0.1): it speaks the SMTP dialogue
// (EHLO/HELO, AUTH LOGIN/PLAIN, MAIL FROM, RCPT TO, DATA, RSET, NOOP, QUIT) and keeps every message
// it receives: in Messages, and as NNNN.eml files in the folder given on the command line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpStandIn
{
    public class ReceivedMail
    {
        public string From = "";
        public List<string> To = new List<string>();
        public string Data = "";
        public string User = "";
    }

    public class SmtpSink
    {
        private readonly TcpListener listener;
        private readonly string folder;
        private readonly List<ReceivedMail> messages = new List<ReceivedMail>();

        public SmtpSink(int port, string folder)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            this.folder = folder;
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public List<ReceivedMail> Messages
        {
            get { lock (messages) { return new List<ReceivedMail>(messages); } }
        }

        public void Start()
        {
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Loop()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); } catch { return; }
                new Thread(() => Session(client)) { IsBackground = true }.Start();
            }
        }

        private void Session(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                ReceivedMail mail = new ReceivedMail();
                string user = "";
                writer.WriteLine("220 127.0.0.1 SMTP stand-in");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string cmd = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                    if (cmd == "EHLO")
                    {
                        writer.WriteLine("250-127.0.0.1");
                        // Only AUTH is advertised, with no STARTTLS, so a client that requires TLS
                        // cannot use this server.
                        writer.WriteLine("250-AUTH LOGIN PLAIN");
                        writer.WriteLine("250 OK");
                    }
                    else if (cmd == "HELO" || cmd == "NOOP")
                        writer.WriteLine("250 OK");
                    else if (cmd == "AUTH")
                    {
                        string[] parts = line.Split(' ');
                        if (parts.Length > 1 && parts[1].ToUpperInvariant() == "PLAIN")
                        {
                            string b64 = parts.Length > 2 ? parts[2] : Ask(writer, reader, "334 ");
                            string[] plain = Encoding.UTF8.GetString(Convert.FromBase64String(b64)).Split('\0');
                            user = plain.Length > 1 ? plain[1] : "";
                        }
                        else
                        {
                            string first = parts.Length > 2 ? parts[2] : Ask(writer, reader, "334 VXNlcm5hbWU6");
                            user = Encoding.UTF8.GetString(Convert.FromBase64String(first));
                            Ask(writer, reader, "334 UGFzc3dvcmQ6");
                        }
                        // Every AUTH attempt succeeds with 235. Passwords are read but never
                        // checked, whereas a real server answers 535 for bad credentials.
                        writer.WriteLine("235 Authentication successful");
                    }
                    else if (cmd == "MAIL")
                    {
                        mail = new ReceivedMail { From = Address(line), User = user };
                        writer.WriteLine("250 OK");
                    }
                    else if (cmd == "RCPT")
                    {
                        // RCPT is accepted even before MAIL, and DATA even with no recipients,
                        // where RFC 5321 calls for 503, bad sequence of commands.
                        mail.To.Add(Address(line));
                        writer.WriteLine("250 OK");
                    }
                    else if (cmd == "DATA")
                    {
                        writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        StringBuilder data = new StringBuilder();
                        string d;
                        while ((d = reader.ReadLine()) != null && d != ".")
                            data.Append(d.StartsWith("..") ? d.Substring(1) : d).Append("\r\n");
                        mail.Data = data.ToString();
                        // Mail is only stored, never relayed to its recipients.
                        Keep(mail);
                        mail = new ReceivedMail { User = user };
                        writer.WriteLine("250 OK queued");
                    }
                    else if (cmd == "RSET")
                    {
                        mail = new ReceivedMail { User = user };
                        writer.WriteLine("250 OK");
                    }
                    else if (cmd == "QUIT")
                    {
                        writer.WriteLine("221 Bye");
                        return;
                    }
                    else
                        writer.WriteLine("502 Command not implemented");
                }
            }
        }

        private static string Ask(StreamWriter writer, StreamReader reader, string prompt)
        {
            writer.WriteLine(prompt);
            return reader.ReadLine() ?? "";
        }

        private static string Address(string line)
        {
            int a = line.IndexOf('<'), b = line.IndexOf('>');
            return a >= 0 && b > a ? line.Substring(a + 1, b - a - 1) : line.Substring(line.IndexOf(':') + 1).Trim();
        }

        private void Keep(ReceivedMail mail)
        {
            int n;
            lock (messages)
            {
                messages.Add(mail);
                n = messages.Count;
            }
            if (!string.IsNullOrEmpty(folder))
            {
                Directory.CreateDirectory(folder);
                File.WriteAllText(Path.Combine(folder, n.ToString("D4") + ".eml"), mail.Data);
            }
        }

        public static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: SmtpStandIn.exe port [folder]");
                return;
            }
            var sink = new SmtpSink(int.Parse(args[0]), args.Length > 1 ? args[1] : "");
            sink.Start();
            Console.WriteLine("SMTP stand-in on 127.0.0.1:" + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
