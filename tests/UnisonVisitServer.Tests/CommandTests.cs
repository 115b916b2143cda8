using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using ServiceTests;
using UnisonTests;
using WELNETEC.Devices.AccessService;
using Xunit;

namespace UnisonVisitServer.Tests
{
    /// <summary>
    /// One timer tick of the Unison server (OnTimer: the queued u_commands) against the database
    /// stand-in and the access-service stand-in, with the test's own rows.
    /// </summary>
    public class CommandTests : IDisposable
    {
        const string Address = "http://127.0.0.1:18791/AccessService";
        /// <summary>
        /// Started once, when the class is first used, and shared by every test. The location
        /// settings point EVVOVO_PACOM_PATH at this same address.
        /// </summary>
        static readonly ServiceHost accessService = AccessServiceStandIn.Program.Start(Address);
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly int group = new Random().Next(100000, 999999);
        readonly int location;
        readonly List<int> visits = new List<int>();
        readonly List<int> commands = new List<int>();

        /// <summary>
        /// This runs before the first instance constructor, so settings are loaded before that
        /// constructor's Db.Run calls.
        /// </summary>
        static CommandTests()
        {
            // Settings load as the program's Main does before any database object connects.
            unisonvisit_sync_ws.Program.loadVariables();
        }

        public CommandTests()
        {
            location = (int)Db.Run("insert into locations (description, enabled) values (@p0, 1)", "uv " + tag);
            // The card type names written here are the profile names the tests look up.
            // UNISON_LOAN_CARD_COLUMN_ID 7 is the user field that Action31 reads back.
            UnisonDb.LocationSettings(location, "EVVOVO_PACOM_PATH", Address, "EVVOVO_PACOM_CARD_TYPE_NAME", "Visitor card",
                "PACOM_IMPORT_KEYS", "3" + new string('\u0001', 15),
                "PACOM_PHOTOSTATION_CARD_TYPE_NAME", "Photo card", "PACOM_PHOTOSTATION_IMPORT_KEYS", "4\u0001\u0001\u0001",
                "UNISON_LOAN_CARD_PREFIX", "L", "UNISON_LOAN_CARD_TYPE_NAME", "Loan card", "UNISON_LOAN_CARD_COLUMN_ID", "7", "PACOM_LOAN_CARD_MINUTES", "480");
            // Memberships are checked by this access-right name, so the tag keeps the name unique
            // to this test.
            Db.Run("insert into assigned_access_rights (visitor_group_id, access_right_name) values (@p0, @p1)", group, "Entrance " + tag);
        }

        public void Dispose()
        {
            // Commands and visitors go before the settings and location rows they point at.
            foreach (int c in commands) Db.Run("delete from u_commands where id = @p0", c);
            foreach (int v in visits) Db.Run("delete from visitors where id = @p0", v);
            Db.Run("delete from photostationusers where personnumber = @p0", "P" + tag);
            Db.Run("delete from assigned_access_rights where visitor_group_id = @p0", group);
            Db.Run("delete from sys_settings where section = '130' and type_id = @p0", location);
            Db.Run("delete from locations where id = @p0", location);
        }

        /// <summary>A checked-in visitor of the test's location and visitor group.</summary>
        int Visit(string cardNumber, Guid? transaction = null, int status = 1)
        {
            // Status defaults to 1, a checked-in visitor. Validity runs two hours from now.
            int id = (int)Db.Run("insert into visitors (facility, status, visitor_name, visitor_company, cardnr, pincode, visitor_group_id, date_sign_in, date_valid_to, transactionid) " +
                                       "values (@p0, @p3, 'Vera Visitor', 'Acme', @p1, '2468', @p2, getdate(), dateadd(hour, 2, getdate()), @p4)", location, cardNumber, group, status, transaction);
            visits.Add(id);
            return id;
        }

        /// <summary>
        /// Handled 0 and status 0 leave the row queued for the next Tick. Actions 23 and 24 pass
        /// visit 0 and use the transaction id instead.
        /// </summary>
        int Command(int action, int visit, Guid? transaction = null, string parameters = null)
        {
            int id = (int)Db.Run("insert into u_commands (action, visit_id, facility, handled, status, date_created, transaction_id, params) values (@p0, @p1, @p2, 0, 0, getdate(), @p3, @p4)",
                                       action, visit, location, transaction, parameters);
            commands.Add(id);
            return id;
        }

        /// <summary>
        /// Gives "handled/status/notes". In these tests "1/1/" is done, "1/2/reason" is failed and
        /// "0/0/" is untouched.
        /// </summary>
        static string Handled(int command) =>
            Convert.ToString(Db.Run("select cast(handled as nvarchar(5)) + '/' + cast(status as nvarchar(5)) + '/' + isnull(notes, '') from u_commands where id = @p0", command));

        /// <summary>
        /// Calls one timer pass directly, with no sender and no event args.
        /// </summary>
        static void Tick() => new UnisonVisitServer().OnTimer(null, null);

        [Fact]
        public void Action21CreatesTheVisitorsUserCardAndMembership()
        {
            int visit = Visit("4711");
            int command = Command(21, visit);

            Tick();

            using (AccessServiceClient client = UnisonDb.Client(Address))
            {
                // The access-system user id is the visit id left-padded with zeros to ten
                // characters; for example, visit 52 becomes "0000000052".
                UserInfo user = client.GetUserById(visit.ToString().PadLeft(10, '0'));
                Assert.Equal("Vera Visitor", user.FirstName);
                Assert.Equal("2468", user.PINCode);
                Assert.Contains(client.GetUserFieldsByUserKey(user.Key), f => f.Id == 3 && f.Value == "Acme");
                CardInfo card = Assert.Single(client.GetCardsByUserKey(user.Key));
                Assert.Equal("4711", card.CardNumber);
                Assert.Equal(CardStatus.Active, card.Status);
                Assert.Equal("Visitor card", client.GetAllCardProfiles().Single(p => p.Key == card.ProfileKey).Name);
                MembershipInfo membership = Assert.Single(client.GetMembershipsByUserKey(user.Key));
                Assert.Equal("Entrance " + tag, client.GetAllAccessGroups(0, 9999).Single(g => g.Key == membership.AccessGroupKey).Name);
            }
            Assert.Equal("1/1/", Handled(command));
        }

        [Fact]
        public void Action22RemovesTheVisitorsUserCardAndMembership()
        {
            int visit = Visit("4712");
            string userId = visit.ToString().PadLeft(10, '0');
            using (AccessServiceClient client = UnisonDb.Client(Address))
            {
                client.UpdateUser(userId, "Vera Visitor", "Vera Visitor", "2468", null, null, AccessFlags.NoChange, new UserField[0]);
                client.UpdateCard(userId, "Visitor card", "4712", "1", "1", "1", CardStatus.Active);
                client.UpdateMembership(userId, "Entrance " + tag, null, null);
            }
            int command = Command(22, visit);

            Tick();

            using (AccessServiceClient client = UnisonDb.Client(Address))
            {
                Assert.Null(client.GetUserById(userId));
                Assert.Null(client.GetCardByNumber("4712", "1", "1", "1"));
            }
            Assert.Equal("1/1/", Handled(command));
        }

        [Fact]
        public void Action22WhileTheAccessServiceIsDownIsMarkedFailed()
        {
            Db.Run("delete from sys_settings where section = '130' and type_id = @p0", location);
            UnisonDb.LocationSettings(location, "EVVOVO_PACOM_PATH", "http://127.0.0.1:18799/AccessService", "EVVOVO_PACOM_CARD_TYPE_NAME", "Visitor card");
            int command = Command(22, Visit("4714"));

            Tick();

            // Only the prefix is checked, because the notes carry the error text.
            Assert.StartsWith("1/2/", Handled(command));
        }

        [Fact]
        public void Action21WithoutACardNumberIsMarkedFailedWithTheReason()
        {
            // An empty card number makes action 21 fail before any user is created.
            int visit = Visit("");
            int command = Command(21, visit);

            Tick();

            Assert.Equal("1/2/No card number", Handled(command));
            using (AccessServiceClient client = UnisonDb.Client(Address))
                Assert.Null(client.GetUserById(visit.ToString().PadLeft(10, '0')));
        }

        [Fact]
        public void AnActionWithoutAHandlerStaysUnhandled()
        {
            int visit = Visit("4713");
            // Action 32 has no handler, so the row must keep handled 0 and status 0.
            int unknown = Command(32, visit);

            Tick();

            Assert.Equal("0/0/", Handled(unknown));
        }

        [Fact]
        public void Action20CreatesThePhotoStationUserAndCard()
        {
            // The photostationusers row id goes in the command's visit_id. The access-system user
            // id is the person number.
            int photoUser = (int)Db.Run("insert into photostationusers (personnumber, name, surname, cardnumber, pincode, employeenumber, facility) " +
                                              "values (@p0, 'Pia', 'Photo', @p1, '1357', 'E-42', @p2)", "P" + tag, "C" + tag, location);
            int command = Command(20, photoUser);

            Tick();

            using (AccessServiceClient client = UnisonDb.Client(Address))
            {
                UserInfo user = client.GetUserById("P" + tag);
                Assert.Equal("Pia", user.FirstName);
                Assert.Equal("Photo", user.LastName);
                Assert.Equal("1357", user.PINCode);
                Assert.Contains(client.GetUserFieldsByUserKey(user.Key), f => f.Id == 4 && f.Value == "E-42");
                CardInfo card = Assert.Single(client.GetCardsByUserKey(user.Key));
                Assert.Equal("C" + tag, card.CardNumber);
                Assert.Equal("Photo card", client.GetAllCardProfiles().Single(p => p.Key == card.ProfileKey).Name);
            }
            Assert.Equal("1/1/", Handled(command));
        }

        [Fact]
        public void Action23CreatesEveryVisitorOfTheTransactionAndAction24OnlyTheCheckedInOnes()
        {
            Guid created = Guid.NewGuid(), updated = Guid.NewGuid();
            // The second visit has status 0 yet is still created: action 23 takes every visitor of
            // the transaction.
            int[] createdVisits = { Visit("A" + tag, created), Visit("B" + tag, created, 0) };
            int checkedIn = Visit("C" + tag, updated), notCheckedIn = Visit("D" + tag, updated, 0);
            // Both commands in one Tick, each carrying its transaction id and visit 0.
            int createCommand = Command(23, 0, created), updateCommand = Command(24, 0, updated);

            Tick();

            using (AccessServiceClient client = UnisonDb.Client(Address))
            {
                foreach (int visit in createdVisits.Concat(new[] { checkedIn }))
                {
                    UserInfo user = client.GetUserById(visit.ToString().PadLeft(10, '0'));
                    Assert.Single(client.GetCardsByUserKey(user.Key));
                    Assert.Single(client.GetMembershipsByUserKey(user.Key));
                }
                // Action 24 skips the status-0 visitor of its transaction.
                Assert.Null(client.GetUserById(notCheckedIn.ToString().PadLeft(10, '0')));
            }
            Assert.Equal("1/1/", Handled(createCommand));
            Assert.Equal("1/1/", Handled(updateCommand));
        }

        [Fact]
        public void Action31GivesALoanUserTheCardAndMembershipsAndBlocksThePersonsCards()
        {
            string person = "P" + tag;
            using (AccessServiceClient client = UnisonDb.Client(Address))
            {
                client.UpdateUser(person, "Pia", "Person", "1357", null, null, AccessFlags.NoChange, new UserField[0]);
                client.UpdateCard(person, "Staff card", "S" + tag, "1", "1", "1", CardStatus.Active);
                client.UpdateMembership(person, "Entrance " + tag, null, null);
            }
            int command = Command(31, 0, null, person + "\u0001L" + tag + "\u00011");

            Tick();

            using (AccessServiceClient client = UnisonDb.Client(Address))
            {
                // The loan user's id is the "L" prefix followed by the person's id.
                UserInfo loanUser = client.GetUserById("L" + person);
                Assert.Equal("1357", loanUser.PINCode);
                Assert.Contains(client.GetUserFieldsByUserKey(loanUser.Key), f => f.Id == 7 && f.Value == "1");
                CardInfo loanCard = client.GetCardByNumber("L" + tag, "1", "1", "1");
                Assert.Equal(loanUser.Key, loanCard.UserKey);
                Assert.Equal(CardStatus.Active, loanCard.Status);
                Assert.Equal("Loan card", client.GetAllCardProfiles().Single(p => p.Key == loanCard.ProfileKey).Name);
                MembershipInfo membership = Assert.Single(client.GetMembershipsByUserKey(loanUser.Key));
                Assert.Equal("Entrance " + tag, client.GetAllAccessGroups(0, 9999).Single(g => g.Key == membership.AccessGroupKey).Name);
                Assert.Equal(CardStatus.Blocked, client.GetCardByNumber("S" + tag, "1", "1", "1").Status);
            }
            Assert.Equal("1/1/", Handled(command));
        }

        [Fact]
        public void Action33RemovesTheLoanUserAndReactivatesThePersonsBlockedCards()
        {
            string person = "P" + tag;
            using (AccessServiceClient client = UnisonDb.Client(Address))
            {
                client.UpdateUser(person, "Pia", "Person", "1357", null, null, AccessFlags.NoChange, new UserField[0]);
                client.UpdateCard(person, "Staff card", "S" + tag, "1", "1", "1", CardStatus.Blocked);
                client.UpdateUser("L" + person, "Pia", "Person", "1357", null, null, AccessFlags.NoChange, new UserField[0]);
                client.UpdateCard("L" + person, "Loan card", "L" + tag, "1", "1", "1", CardStatus.Active);
            }
            // The same separator, with only the person id and the loan card number.
            int command = Command(33, 0, null, person + "\u0001L" + tag);

            Tick();

            using (AccessServiceClient client = UnisonDb.Client(Address))
            {
                Assert.Null(client.GetUserById("L" + person));
                Assert.Null(client.GetCardByNumber("L" + tag, "1", "1", "1"));
                Assert.Equal(CardStatus.Active, client.GetCardByNumber("S" + tag, "1", "1", "1").Status);
            }
            Assert.Equal("1/1/", Handled(command));
        }
    }
}
