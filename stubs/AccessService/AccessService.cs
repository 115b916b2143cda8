// Stand-in for the access-control system's SOAP AccessService (WCF contract IAccessService, basic
// HTTP binding) that 023 unisonvisitsyncws, 024 UnisonVisitServer and 005 evvoVo call. It keeps
// users (with their fields and photo), cards, card profiles, access groups and memberships in
// memory, made only from what it is sent. Card profiles and access groups come into being the first
// time a card or membership names them. Operations nobody here calls answer with a fault.
// Run: mono AccessServiceStandIn.exe [http://127.0.0.1:8790/AccessService]
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using WELNETEC.Devices.AccessService;

namespace AccessServiceStandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, IncludeExceptionDetailInFaults = true)]
    public class AccessService : IAccessService
    {
        class User { public int Key; public string Id, First, Last, Pin; public DateTime? From, Until; public List<UserFieldInfo> Fields = new List<UserFieldInfo>(); public byte[] Photo; }
        class Membership { public int UserKey, GroupKey; public DateTime? From, Until; }

        readonly List<User> users = new List<User>();
        readonly List<CardInfo> cards = new List<CardInfo>();
        readonly List<CardProfileInfo> profiles = new List<CardProfileInfo>();
        readonly List<AccessGroupInfo> groups = new List<AccessGroupInfo>();
        readonly List<Membership> memberships = new List<Membership>();
        int nextKey = 1;

        User FindUser(string userId) => users.FirstOrDefault(u => u.Id == userId);
        User NeedUser(string userId) => FindUser(userId) ?? throw new FaultException("User not found: " + userId);
        static UserInfo Info(User u) => u == null ? null : new UserInfo { Key = u.Key, UserID = u.Id, FirstName = u.First, LastName = u.Last, PINCode = u.Pin };

        CardProfileInfo Profile(string name)
        {
            CardProfileInfo p = profiles.FirstOrDefault(x => x.Name == name);
            if (p == null) profiles.Add(p = new CardProfileInfo { Key = nextKey++, Name = name });
            return p;
        }

        AccessGroupInfo Group(string name)
        {
            AccessGroupInfo g = groups.FirstOrDefault(x => x.Name == name);
            if (g == null) groups.Add(g = new AccessGroupInfo { Key = nextKey++, Name = name });
            return g;
        }

        CardInfo FindCard(string number, string system, string version, string misc) =>
            cards.FirstOrDefault(c => c.CardNumber == number && c.SystemNumber == system && c.VersionNumber == version && c.MiscNumber == misc);

        public bool Ping() => true;

        public void UpdateUser(string userId, string firstName, string lastName, string pinCode, DateTime? validFrom, DateTime? validUntil, AccessFlags accessFlags, UserField[] fields)
        {
            if (string.IsNullOrEmpty(userId)) throw new FaultException("A user id is required");
            User u = FindUser(userId);
            if (u == null) users.Add(u = new User { Key = nextKey++, Id = userId });
            u.First = firstName; u.Last = lastName; u.Pin = pinCode; u.From = validFrom; u.Until = validUntil;
            foreach (UserField f in fields ?? new UserField[0])
            {
                if (f == null) continue;
                UserFieldInfo stored = u.Fields.FirstOrDefault(x => x.Id == f.Id);
                if (f.Action == FieldAction.RemoveValue) { u.Fields.RemoveAll(x => x.Id == f.Id && x.Value == f.Value); continue; }
                if (stored != null && f.Action == FieldAction.SetValue) { stored.Value = f.Value; continue; }
                u.Fields.Add(new UserFieldInfo { Key = nextKey++, Id = f.Id, Value = f.Value });
            }
        }

        public void RemoveUser(string userId)
        {
            User u = NeedUser(userId);
            cards.RemoveAll(c => c.UserKey == u.Key);
            memberships.RemoveAll(m => m.UserKey == u.Key);
            users.Remove(u);
        }

        public void UpdateUserPhoto(string userId, byte[] photo) => NeedUser(userId).Photo = photo;

        public void UpdateMembership(string userId, string groupName, DateTime? validFrom, DateTime? validUntil)
        {
            User u = NeedUser(userId);
            int groupKey = Group(groupName).Key;
            Membership m = memberships.FirstOrDefault(x => x.UserKey == u.Key && x.GroupKey == groupKey);
            if (m == null) memberships.Add(m = new Membership { UserKey = u.Key, GroupKey = groupKey });
            m.From = validFrom; m.Until = validUntil;
        }

        public void RemoveMembership(string userId, string groupName)
        {
            User u = NeedUser(userId);
            AccessGroupInfo g = groups.FirstOrDefault(x => x.Name == groupName) ?? throw new FaultException("Access group not found: " + groupName);
            if (memberships.RemoveAll(m => m.UserKey == u.Key && m.GroupKey == g.Key) == 0)
                throw new FaultException("Membership not found: " + userId + " / " + groupName);
        }

        public void UpdateCard(string userId, string profileName, string cardNumber, string systemNumber, string versionNumber, string miscNumber, CardStatus cardStatus)
        {
            User u = NeedUser(userId);
            CardInfo c = FindCard(cardNumber, systemNumber, versionNumber, miscNumber);
            if (c == null)
                cards.Add(c = new CardInfo { Key = nextKey++, CardNumber = cardNumber, SystemNumber = systemNumber, VersionNumber = versionNumber, MiscNumber = miscNumber, Status = CardStatus.Active });
            c.UserKey = u.Key;
            c.ProfileKey = Profile(profileName).Key;
            if (cardStatus != CardStatus.NoChange) c.Status = cardStatus;
        }

        public void RemoveCard(string userId, string profileName, string cardNumber, string systemNumber, string versionNumber, string miscNumber)
        {
            User u = NeedUser(userId);
            CardProfileInfo p = profiles.FirstOrDefault(x => x.Name == profileName);
            CardInfo c = FindCard(cardNumber, systemNumber, versionNumber, miscNumber);
            if (c == null || p == null || c.UserKey != u.Key || c.ProfileKey != p.Key)
                throw new FaultException("Card not found: " + cardNumber);
            cards.Remove(c);
        }

        public UserInfo[] GetAllUsers(int fromKey, int maxCount) => users.Where(u => u.Key >= fromKey).OrderBy(u => u.Key).Take(maxCount).Select(Info).ToArray();
        public UserInfo GetUserByKey(int key) => Info(users.FirstOrDefault(u => u.Key == key));
        public UserInfo GetUserById(string id) => Info(FindUser(id));
        public UserFieldInfo[] GetUserFieldsByUserKey(int userKey) => users.Where(u => u.Key == userKey).SelectMany(u => u.Fields).ToArray();
        public AccessGroupInfo[] GetAllAccessGroups(int fromKey, int maxCount) => groups.Where(g => g.Key >= fromKey).OrderBy(g => g.Key).Take(maxCount).ToArray();
        public MembershipInfo[] GetMembershipsByUserKey(int userKey) => memberships.Where(m => m.UserKey == userKey).Select(m => new MembershipInfo { AccessGroupKey = m.GroupKey }).ToArray();
        public CardInfo[] GetAllCards(int fromKey, int maxCount) => cards.Where(c => c.Key >= fromKey).OrderBy(c => c.Key).Take(maxCount).ToArray();
        public CardInfo[] GetCardsByUserKey(int userKey) => cards.Where(c => c.UserKey == userKey).ToArray();
        public CardInfo GetCardByNumber(string cardNumber, string systemNumber, string versionNumber, string miscNumber) => FindCard(cardNumber, systemNumber, versionNumber, miscNumber);
        public CardProfileInfo[] GetAllCardProfiles() => profiles.ToArray();

        static FaultException NotHere() => new FaultException("Not offered by this stand-in");
        public ServiceVersion GetVersion() => throw NotHere();
        public int UpdateUserByKey(int userKey, string userId, string firstName, string lastName, string pinCode, DateTime? validFrom, DateTime? validUntil, AccessFlags accessFlags, UserField[] fields) => throw NotHere();
        public void RemoveUserByKey(int userKey) => throw NotHere();
        public void ChangeUserId(string oldUserId, string newUserId) => throw NotHere();
        public void UpdateUserSignature(string userId, byte[] signature) => throw NotHere();
        public void UpdateUserPhotoByUserKey(int userKey, byte[] photo) => throw NotHere();
        public void UpdateUserSignatureByUserKey(int userKey, byte[] signature) => throw NotHere();
        public int UpdateMembershipByKey(int membershipKey, int userKey, int groupKey, DateTime? validFrom, DateTime? validUntil) => throw NotHere();
        public void RemoveMembershipByKey(int membershipKey, int userKey, int groupKey) => throw NotHere();
        public void UpdateBinaryCard(string userId, string profileName, byte[] cardNumber, byte[] systemNumber, byte[] versionNumber, byte[] miscNumber, CardStatus cardStatus) => throw NotHere();
        public int UpdateCardByKey(int cardKey, int userKey, int profileKey, string cardNumber, string systemNumber, string versionNumber, string miscNumber, CardStatus cardStatus) => throw NotHere();
        public int UpdateBinaryCardByKey(int cardKey, int userKey, int profileKey, byte[] cardNumber, byte[] systemNumber, byte[] versionNumber, byte[] miscNumber, CardStatus cardStatus) => throw NotHere();
        public void SetCardLayoutByKey(int cardKey, int layoutKey) => throw NotHere();
        public void RemoveCardByKey(int cardKey) => throw NotHere();
        public void UpdateAccessGroup(string groupName, string newGroupName) => throw NotHere();
        public int UpdateAccessGroupByKey(int groupKey, string groupName) => throw NotHere();
        public void RemoveAccessGroup(string groupName) => throw NotHere();
        public void RemoveAccessGroupByKey(int groupKey) => throw NotHere();
        public int ParseText(TextFormat textFormat, string text) => throw NotHere();
        public void SyncReset() => throw NotHere();
        public SyncStatus SyncBegin() => throw NotHere();
        public void SyncEnd() => throw NotHere();
        public UserInfo[] SyncUsers(int maxCount) => throw NotHere();
        public UserFieldInfo[] SyncUserFields(int maxCount) => throw NotHere();
        public UserFieldInfo[] GetAllUserFields(int fromKey, int maxCount) => throw NotHere();
        public UserImagesInfo[] SyncUserImages(int maxCount) => throw NotHere();
        public UserImagesInfo GetUserImagesByUserKey(int userKey) => throw NotHere();
        public UserFieldIdInfo[] GetAllUserFieldIds() => throw NotHere();
        public AccessGroupInfo[] SyncAccessGroups(int maxCount) => throw NotHere();
        public AccessGroupInfo GetAccessGroupByKey(int key) => throw NotHere();
        public AccessGroupInfo GetAccessGroupByName(string name) => throw NotHere();
        public MembershipInfo[] SyncMemberships(int maxCount) => throw NotHere();
        public MembershipInfo[] GetAllMemberships(int fromKey, int maxCount) => throw NotHere();
        public MembershipInfo[] GetMembershipsByAccessGroupKey(int groupKey) => throw NotHere();
        public CardInfo[] SyncCards(int maxCount) => throw NotHere();
        public CardInfo GetCardByKey(int key) => throw NotHere();
        public void SetTag(string tag) => throw NotHere();
        public string GetTag() => throw NotHere();
    }

    public static class Program
    {
        /// <summary>
        /// Hosts one AccessService on the address (basic HTTP binding) until stopped.
        /// </summary>
        public static ServiceHost Start(string address)
        {
            ServiceHost host = new ServiceHost(new AccessService());
            host.AddServiceEndpoint(typeof(IAccessService), new BasicHttpBinding(), address);
            host.Open();
            return host;
        }

        static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "http://127.0.0.1:8790/AccessService";
            Start(address);
            Console.WriteLine("Access service stand-in listening on " + address);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
