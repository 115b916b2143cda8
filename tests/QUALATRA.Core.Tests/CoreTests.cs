/*
 * Unit tests for parts of QUALATRA.Core that run in one process: the Parser placeholder expander,
 * the MDI form opening and date-period combo in Controls, loading of the current user in Users,
 * and the two cipher classes. Several tests set static state before calling, namely the thread
 * culture, Controls.ParentMdiForm and Users.CurrentUser, and their results depend on it.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace QUALATRA.Core.Tests
{
    /// <summary>
    /// A minimal form that ShowForm creates from its type name string.
    /// </summary>
    public class SampleForm : _PrototypeForm { public SampleForm() { Name = "SampleForm"; } }

    public class ParserTests
    {
        [Fact]
        public void Parse_ExpandsPlaceholdersThroughRegisteredLibraries()
        {
            // The invariant culture makes numbers come out with a dot as the decimal separator, as
            // the asserted strings use.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // Each placeholder has the form <%NAME[arguments]%>; they are joined by ";" so the
            // result splits back into six parts.
            string text = "<%LEFT[abcdef,3]%>;<%MATH[2+3*(4-1)]%>;<%MATH['2.5*-2']%>;<%OLOGRAFOS[1234]%>;<%Abs[-7]%>;<%NoSuchName[1]%>";

            string[] parts = Parser.Parse(text).Split(';');

            Assert.Equal("abc", parts[0]);
            // 2+3*(4-1)=11, formatted with two decimals.
            Assert.Equal("11.00", parts[1]);
            Assert.Equal("-5.00", parts[2]);  // the dot becomes the decimal comma MATH reads
            Assert.Equal("ΧΙΛΙΑ ΔΙΑΚΟΣΙΑ ΤΡΙΑΝΤΑ ΤΕΣΣΕΡΑ ΕΥΡΩ", parts[3]);
            Assert.Equal("7", parts[4]);      // System.Math, listed after assemblies that are not deployed
            // An unknown name keeps its call text but loses the <% %> markers.
            Assert.Equal("NoSuchName[1]", parts[5]);
        }

        [Fact]
        public void Parse_MathOfAMalformedExpressionGivesZero()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // The unbalanced bracket yields 0, formatted as 0.00, instead of an exception.
            Assert.Equal("0.00", Parser.Parse("<%MATH[(2+3]%>"));
        }

        [Fact]
        public void Parse_OlografosCountsThousandsInTheFeminineAndAddsCents()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // 21100.50 covers thousands above twenty together with a non-zero fractional part.
            Assert.Equal("ΕΙΚΟΣΙ ΜΙΑ ΧΙΛΙΑΔΕΣ ΕΚΑΤΟ ΕΥΡΩ ΚΑΙ ΠΕΝΗΝΤΑ ΛΕΠΤΑ", Parser.Parse("<%OLOGRAFOS[21100.50]%>"));
        }
    }

    public class ControlsTests
    {
        [Fact]
        public void ShowForm_OpensTheNamedFormOnceInsideTheMdiParent()
        {
            using (Form parent = new Form { IsMdiContainer = true })
            using (Dialogs dialogs = new Dialogs())
            {
                parent.Show();
                // ShowForm opens its forms under this static parent.
                Controls.ParentMdiForm = parent;

                Controls.ShowForm("QUALATRA.Core.Tests+SampleForm");
                // A second call for the same name must not open another instance.
                Controls.ShowForm("QUALATRA.Core.Tests+SampleForm");

                // Neither call showed a dialog.
                Assert.Empty(dialogs.Seen);
                Assert.Single(parent.MdiChildren);
                Assert.IsType<SampleForm>(parent.MdiChildren[0]);
                // True because the form is still open.
                Assert.True(Controls.ActivateFormIfExists("QUALATRA.Core.Tests+SampleForm"));
            }
        }

        [Fact]
        public void ShowForm_WithAnUnknownNameReportsItAndOpensNothing()
        {
            using (Form parent = new Form { IsMdiContainer = true })
            using (Dialogs dialogs = new Dialogs())
            {
                parent.Show();
                Controls.ParentMdiForm = parent;

                // An unknown type name shows a message that names it and leaves the parent without
                // children.
                Controls.ShowForm("QUALATRA.Core.Tests+NoSuchForm");

                Assert.Empty(parent.MdiChildren);
                Assert.Contains(dialogs.Seen, s => s.Contains("NoSuchForm hittades inte"));
            }
        }

        [Fact]
        public void PeriodCombo_FillsTheDateEditorsForTheChosenPeriod()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("el-GR");
            ComboBoxEdit cb = new ComboBoxEdit();
            DateEdit from = new DateEdit(), to = new DateEdit();
            DateTime today = DateTime.Today;

            // Index 4 selects the current month; on 15 March 2026, from is 1 March and to is 31
            // March. The combo offers 10 periods.
            Controls.FormatControls.DatesPeriod.InitPeriodComboBox(ref cb, ref from, ref to, 4);   // current month
            Assert.Equal(10, cb.Properties.Items.Count);
            Assert.Equal(new DateTime(today.Year, today.Month, 1), Convert.ToDateTime(from.EditValue).Date);
            Assert.Equal(new DateTime(today.Year, today.Month, 1).AddMonths(1).AddDays(-1), Convert.ToDateTime(to.EditValue).Date);

            // Changing the selection alone refills both editors; index 9 is the whole previous
            // year.
            cb.SelectedIndex = 9;   // last year
            Assert.Equal(new DateTime(today.Year - 1, 1, 1), Convert.ToDateTime(from.EditValue).Date);
            Assert.Equal(new DateTime(today.Year - 1, 12, 31), Convert.ToDateTime(to.EditValue).Date);
        }

        [Fact]
        public void PeriodCombo_DefaultRunsToTodayAndMonthsStartOnTheFirstUnderAMonthFirstCulture()
        {
            // en-US puts the month before the day, so a mix-up of the two would show in the
            // month-start check below.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            ComboBoxEdit cb = new ComboBoxEdit();
            DateEdit from = new DateEdit(), to = new DateEdit();
            DateTime today = DateTime.Today;

            // Without an index, the range runs from 1 January to today.
            Controls.FormatControls.DatesPeriod.InitPeriodComboBox(ref cb, ref from, ref to);   // from year start until today
            Assert.Equal(new DateTime(today.Year, 1, 1), Convert.ToDateTime(from.EditValue).Date);
            Assert.Equal(today, Convert.ToDateTime(to.EditValue).Date);

            cb.SelectedIndex = 4;   // current month
            Assert.Equal(new DateTime(today.Year, today.Month, 1), Convert.ToDateTime(from.EditValue).Date);
        }
    }

    public class UsersTests
    {
        [Fact]
        public void UserData_LoadOfASecondUserKeepsOnlyThatUsersLocations()
        {
            System.Data.DataTable users = new System.Data.DataTable();
            users.Columns.Add("id");
            users.Columns.Add("username");
            users.Columns.Add("locations");
            users.Rows.Add("1", "first", "3,5");
            users.Rows.Add("2", "second", "7");

            // Both rows are loaded in turn into the same static CurrentUser.
            Users.UserData_Load(users.Rows[0]);
            Users.UserData_Load(users.Rows[1]);

            // The locations string is split into integers, and the first user's 3 and 5 are
            // dropped rather than merged with 7.
            Assert.Equal(new[] { 7 }, Users.CurrentUser.Locations);
        }
    }

    public class CryptoTests
    {
        [Fact]
        public void EachCipherDecryptsWhatItEncrypted()
        {
            // Greek letters check that non-ASCII text survives each round trip.
            string plain = "Server=127.0.0.1;Password=Ευβοια-1";

            string digits = Functions.Crypto.Encrypt(plain);
            Assert.Matches("^[0-9]+$", digits);
            // The output is all digits, and its length is a multiple of three.
            Assert.Equal(0, digits.Length % 3);
            Assert.Equal(plain, Functions.Crypto.Decrypt(digits));

            // EncryptHex gives uppercase hex and decrypts back to the same digits.
            string hex = Functions.Crypto.EncryptHex("3231226");
            Assert.Matches("^[0-9A-F]+$", hex);
            Assert.Equal("3231226", Functions.Crypto.DecryptHex(hex));

            Assert.Equal(plain, Encryption.Decrypt(Encryption.Encrypt(plain, true), true));
            // The cipher text differs from the plain text.
            Assert.NotEqual(plain, Encryption.Encrypt(plain, true));
        }
    }
}
