// Stand-in for Limilabs Mail.dll's IMAP client (Limilabs.Client.IMAP.Imap and Flag), only the
// members 016 EmailRemover calls. Each call is handed on to MailKit's ImapClient.
using System;
using System.Collections.Generic;
using System.Linq;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Search;
using MailKit.Security;

namespace Limilabs.Client.IMAP
{
    /// <summary>
    /// Search criteria; only All is used by the callers.
    /// </summary>
    public class Flag
    {
        internal readonly SearchQuery Query;

        private Flag(SearchQuery query)
        {
            Query = query;
        }

        public static readonly Flag All = new Flag(SearchQuery.All);
    }

    public class Imap : IDisposable
    {
        public const int DefaultPort = 143;
        public const int DefaultSSLPort = 993;

        private readonly ImapClient client = new ImapClient();
        private IMailFolder folder;

        public void Connect(string host)
        {
            client.Connect(host, DefaultPort, SecureSocketOptions.None);
        }

        public void ConnectSSL(string host)
        {
            ConnectSSL(host, DefaultSSLPort);
        }

        public void ConnectSSL(string host, int port)
        {
            client.Connect(host, port, SecureSocketOptions.SslOnConnect);
        }

        /// <summary>
        /// Logs in with the strongest mechanism the server offers, falling back to LOGIN.
        /// </summary>
        public void UseBestLogin(string user, string password)
        {
            client.Authenticate(user, password);
        }

        public void LoginOAUTH2(string user, string accessToken)
        {
            client.Authenticate(new SaslMechanismOAuth2(user, accessToken));
        }

        public void Select(string folderName)
        {
            folder = client.GetFolder(folderName);
            folder.Open(FolderAccess.ReadWrite);
        }

        public List<long> Search(Flag flag)
        {
            return folder.Search(flag.Query).Select(u => (long)u.Id).ToList();
        }

        /// <summary>
        /// The whole message as it is stored (EML bytes).
        /// </summary>
        public byte[] GetMessageByUID(long uid)
        {
            using (var stream = new System.IO.MemoryStream())
            using (var source = folder.GetStream(new UniqueId((uint)uid)))
            {
                source.CopyTo(stream);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Flags the messages \Deleted and expunges them.
        /// </summary>
        public void DeleteMessageByUID(List<long> uids)
        {
            var ids = uids.Select(u => new UniqueId((uint)u)).ToList();
            folder.AddFlags(ids, MessageFlags.Deleted, true);
            if ((client.Capabilities & ImapCapabilities.UidPlus) != 0)
                folder.Expunge(ids);
            else
                folder.Expunge();
        }

        /// <summary>
        /// Logs out and closes the connection.
        /// </summary>
        public void Close()
        {
            if (client.IsConnected)
                client.Disconnect(true);
        }

        public void Dispose()
        {
            client.Dispose();
        }
    }
}
