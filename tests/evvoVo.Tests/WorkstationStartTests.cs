/*
 * Drives evvoVo's start-up settings end to end: a facility's emergency-list test print through a
 * designer form, read back from the spool file, and a workstation's barcode scanner fed through a
 * socat pseudo-terminal pair. The constructor gives each test its own facility and receptionist,
 * and Dispose removes the rows tied to them. The scanner tests save a workstation in the
 * in-process editor and point the program config's CLIENT_ID at it. They then start evvoVo as a
 * separate Mono process with libserialpty preloaded, write a visit id into the scanner end and
 * poll the visit's status in the database. The editor test re-runs itself in a child runner when
 * the preload is missing.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QUALATRA.Core;
using QUALATRA.Core.Tests;
using QUALATRA.Tests;
using Xunit;
using static evvoVo.Tests.Reach;

namespace evvoVo.Tests
{
    /// <summary>
    /// What evvoVo's start sets for printing and for this machine's workstation (issue 25), used as a receptionist
    /// would: a facility's emergency-list test print, and the workstation's barcode scanner, here one end of a socat
    /// pty pair (stubs/SerialPty lets Mono open the other end as a serial port).
    /// </summary>
    public class WorkstationStartTests : IDisposable
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// A random name used as the receptionist's username and full name, the facility's
        /// description and the workstation's description, so SaveWorkstation can find its row by
        /// it.
        /// </summary>
        private readonly string user = "r" + Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>
        /// Id of the facility the constructor inserts; the visits, print forms and workstations the
        /// tests add carry it, which is how Dispose finds them.
        /// </summary>
        private readonly int facility;

        public WorkstationStartTests()
        {
            Db.Connect();
            // A facility of the test's own (frmLocation saves no new one past the licence's count) and a receptionist at home there.
            facility = Convert.ToInt32(Db.Scalar("insert into locations (description) values (@p0); select scope_identity()", user));
            // The user's locations list and default location both name only the new facility. The
            // password is stored encrypted with StringEncryption, and the tests log in with the
            // plain "secret".
            Db.Scalar("insert into users (username, fullname, password, usergroup, user_type, enabled, is_locked, failed_logins, locations, default_location) " +
                "values (@p0, @p0, @p1, 1, 0, 1, 0, 0, @p2, @p3)", user, new StringEncryption().Encrypt("secret"), facility.ToString(), facility);
        }

        /// <summary>
        /// Deletes the rows that reference the facility first and the location row last, with the
        /// user before it; the section '130' settings row comes from the Pacom test.
        /// </summary>
        public void Dispose()
        {
            Db.Scalar("delete from visitors where facility=@p0", facility);
            Db.Scalar("delete from print_forms where facility=@p0", facility);
            Db.Scalar("delete from clients where facility=@p0", facility);
            Db.Scalar("delete from sys_settings where section='130' and type_id=@p0", facility);
            Db.Scalar("delete from locations_xfields where facility=@p0", facility);
            Db.Scalar("delete from locations_settings where facility=@p0", facility);
            Db.Scalar("delete from users where username=@p0", user);
            Db.Scalar("delete from locations where id=@p0", facility);
        }

        [Fact]
        public void EmergencyListTestPrint_WritesTheCheckedInVisitorsThroughADesignerForm()
        {
            // A printer name unique to each run; the spool file checked below is named after it,
            // so runs don't read each other's output.
            string printer = "LPT" + new System.Random().Next(10000, 99999);
            string spool = Path.Combine(Application.StartupPath, "print", printer + ".prn");
            string temp = Path.Combine(Application.StartupPath, "temp");
            // Snapshot of the temp folder, so the assertion finds only the .dot file this print
            // wrote and the cleanup deletes only new files.
            string[] tempBefore = Directory.Exists(temp) ? Directory.GetFiles(temp) : new string[0];
            // print.bat sits beside the program.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print.bat"), Path.Combine(Application.StartupPath, "print.bat"), true);
            // A random six-digit form code from 100000 to 899999, chosen below in the location
            // form's emergency-list lookup.
            string code = new System.Random().Next(100000, 900000).ToString();
            // The designer form's serialized DataSet is stored as the form's file data for this
            // facility only.
            Db.Scalar("insert into print_forms (code, description, doc_type, filedata, facility) values (@p0, 'Emergency list', 'DOT', @p1, @p2)", code, DesignerForm(), facility);
            // Two checked-in visitors (status 1, signed in now) at the facility: the rows the
            // emergency list is expected to print.
            foreach (string name in new[] { "Anna Berg", "Olof Lind" })
                Db.Scalar("insert into visitors (visitor_name, visitor_company, facility, status, date_visit, date_sign_in) values (@p0, 'ACME', @p1, 1, getdate(), getdate())", name, facility);
            try
            {
                ProgramStart.Run(user, "secret", main =>
                {
                    // The facility's evacuate page: its list form and printer, Save, then the test print.
                    WhenShown<frmLocation>(f =>
                    {
                        Field<LookUpEdit>(f, "cbFormEmergencyList").EditValue = code;
                        Field<ComboBoxEdit>(f, "cbEvvoVoEmergencyPrinterList").EditValue = printer;
                        // Save runs before the test print, so the selected form and printer are
                        // stored for the facility when the print is made.
                        Call(f, "btnSave_ItemClick", null, null);
                        Call(f, "btnTestEmergencyListPrint_Click", null, EventArgs.Empty);
                    });
                    // Opens the facility in frmLocation; the WhenShown handler registered just
                    // above is what fills and saves it.
                    frmLocation.EditLocation(facility);
                    // What the print leaves to the finalizer (ParseASCII's designer form is never disposed) is finalized
                    // while the program still runs; left to the unload of the test's domain, Mono's GC crashes on it.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                });

                string printed = "";
                // Polls up to 100 times, 100 ms apart (about 10 s), until the spool text ends with
                // a form feed, which the test takes as the end of the printout.
                for (int i = 0; i < 100 && !printed.EndsWith("\f"); i++)
                {
                    Thread.Sleep(100);
                    if (File.Exists(spool)) printed = File.ReadAllText(spool);
                }
                // The form's detail line pads each visitor's name to the 20-character fixed width
                // before the company at column 20: "Anna Berg" (9 characters) plus 11 spaces, then
                // "ACME".
                string[] lines = printed.Split(new[] { "\r\n" }, StringSplitOptions.None);
                Assert.Equal("EMERGENCY LIST", lines[0]);
                Assert.Contains("Anna Berg           ACME", lines);
                Assert.Contains("Olof Lind           ACME", lines);
                // The form's file was written in the program's own temp folder.
                Assert.Contains(Directory.GetFiles(temp), f => f.EndsWith(".dot") && !tempBefore.Contains(f));
            }
            finally
            {
                // File.Delete does nothing when the spool file is absent, so cleanup also holds
                // when nothing was printed.
                File.Delete(spool);
                if (Directory.Exists(temp))
                    foreach (string f in Directory.GetFiles(temp).Except(tempBefore)) File.Delete(f);
            }
        }

        [Fact]
        public void ScannerOnTheWorkstationsPort_ChecksAVisitIn_AndWithTheCheckOutActionOut()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string config = Path.Combine(bin, "evvoVo.exe.config");
            // The config text is read before anything changes, so the finally block can write it
            // back as it was.
            string configText = File.ReadAllText(config);
            Process socat = null, program = null;
            try
            {
                // The pty pair comes first, because the workstation's saved port is the path socat
                // printed for the second end.
                socat = PtyPair(out string scanner, out string port);
                // The in-process login must succeed before the workstation editor is driven.
                Assert.Equal(DialogResult.OK, UserLogin.AutoLogin(user, "secret"));
                // A new workstation (id 0) with check action 0. The visit below starts at status 0
                // and is expected at 1 after one scan.
                int client = SaveWorkstation(0, port, 0);
                int visit = Convert.ToInt32(Db.Scalar("insert into visitors (visitor_name, visitor_company, facility, status, date_visit) " +
                    "values ('Sara Ek', 'ACME', @p0, 0, getdate()); select scope_identity()", facility));
                // This machine is that workstation: the CLIENT_ID setting in the program's config.
                File.WriteAllText(config, Regex.Replace(configText, "(key=\"CLIENT_ID\" value=\")[^\"]*", "${1}" + client));

                // Start returns only once the program holds the port open, so the scan isn't
                // written before the program is reading.
                program = Start(bin, port);
                // Status 0 to 1: the visit is checked in.
                Assert.Equal(1, Scan(scanner, visit, 1));
                Stop(program);
                // Cleared so the finally block stops only the second program.
                program = null;

                // The workstation's check-out action, read at the next start.
                SaveWorkstation(client, port, 1);
                // A new process, so the workstation's changed action takes effect; the same scan
                // now moves the visit from 1 to 2.
                program = Start(bin, port);
                Assert.Equal(2, Scan(scanner, visit, 2));
            }
            finally
            {
                // Stops the program and socat even after a failed assertion, then restores the
                // config.
                Stop(program);
                Stop(socat);
                File.WriteAllText(config, configText);
            }
        }

        [Fact]
        public void ScannerCheckOut_AtAPacomFacility_QueuesTheRemovalOfTheVisitsPacomValues()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string config = Path.Combine(bin, "evvoVo.exe.config");
            string configText = File.ReadAllText(config);
            Process socat = null, program = null;
            // Pacom on for the facility (read with its settings row), and a checked-in visit.
            Db.Scalar("update locations set pa_enabled=1 where id=@p0", facility);
            // A section '130' settings row for the facility, removed again in Dispose.
            Db.Scalar("insert into sys_settings (section, type_id) values ('130', @p0)", facility);
            // The visit is already checked in (status 1, signed in now), so one scan with action 1
            // is a check-out.
            int visit = Convert.ToInt32(Db.Scalar("insert into visitors (visitor_name, visitor_company, facility, status, date_visit, date_sign_in) " +
                "values ('Sara Ek', 'ACME', @p0, 1, getdate(), getdate()); select scope_identity()", facility));
            try
            {
                socat = PtyPair(out string scanner, out string port);
                Assert.Equal(DialogResult.OK, UserLogin.AutoLogin(user, "secret"));
                // The check-out action (1) is set before the first start, so no restart is needed.
                int client = SaveWorkstation(0, port, 1);
                File.WriteAllText(config, Regex.Replace(configText, "(key=\"CLIENT_ID\" value=\")[^\"]*", "${1}" + client));

                program = Start(bin, port);
                Assert.Equal(2, Scan(scanner, visit, 2));
                // Exactly one PACOM_REMOVE command for the visit must have been queued by the
                // check-out.
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("select count(*) from u_commands where visit_id=@p0 and action=@p1",
                    visit, (int)QUALATRA.Utilities.UnisonVisit.ActionType.PACOM_REMOVE)));
            }
            finally
            {
                Stop(program);
                Stop(socat);
                File.WriteAllText(config, configText);
                // Dispose doesn't cover u_commands, so the visit's commands are removed here.
                Db.Scalar("delete from u_commands where visit_id=@p0", visit);
            }
        }

        [Fact]
        public void ScannerTestInTheWorkstationEditor_ShowsTheCodes_UntilStopListening()
        {
            // Mono opens a pty as a serial port only with stubs/SerialPty preloaded: the test runs again in a runner that has it.
            string preload = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libserialpty.so");
            // Without the library preloaded, the test starts a child Mono process with LD_PRELOAD
            // set, running the same runner executable on this assembly and limited to this one
            // method. In the child the check passes and the body below runs.
            if (Environment.GetEnvironmentVariable("LD_PRELOAD") != preload)
            {
                ProcessStartInfo psi = new ProcessStartInfo("mono", $"\"{Environment.GetCommandLineArgs()[0]}\" \"{GetType().Assembly.Location}\" -noshadow -parallel none " +
                    $"-method {GetType().FullName}.{nameof(ScannerTestInTheWorkstationEditor_ShowsTheCodes_UntilStopListening)}") { UseShellExecute = false, RedirectStandardOutput = true };
                psi.EnvironmentVariables["LD_PRELOAD"] = preload;
                using (Process child = Process.Start(psi))
                {
                    string output = child.StandardOutput.ReadToEnd();
                    // The child passes only if its summary shows exactly one test with no errors
                    // or failures; its whole output becomes the assertion message.
                    Assert.True(output.Contains("Total: 1, Errors: 0, Failed: 0"), output);
                }
                // Returns so the body doesn't also run without the preload.
                return;
            }
            // Here the preload is in place, so the editor can open the pty end as a serial port.
            Process socat = PtyPair(out string scanner, out string port);
            try
            {
                Assert.Equal(DialogResult.OK, UserLogin.AutoLogin(user, "secret"));
                string read = null, after = null;
                // Set inside the timer handler and read by the assertions after EditClient
                // returns.
                Dialogs boxes = null;
                // Tools > System settings > workstations, New: the scanner tab's port, Start listening, two codes scanned,
                // Stop listening and one more.
                System.Windows.Forms.Timer open = new System.Windows.Forms.Timer { Interval = 200 };
                // The handler runs on the UI thread every 200 ms until a visible frmClient exists.
                // The values asserted after EditClient(0) are set only here, so it must run while
                // that editor is open.
                open.Tick += delegate
                {
                    frmClient f = Application.OpenForms.OfType<frmClient>().FirstOrDefault(x => x.Visible);
                    if (f == null) return;
                    // Stopped before the form is driven, so later ticks don't start a second run
                    // over it.
                    open.Stop();
                    // Pumps messages up to 30 times, 50 ms apart (about 1.5 s), until boxes has
                    // recorded n dialogs; DoEvents keeps this thread's message loop running while
                    // it waits.
                    void WaitForBoxes(int n) { for (int i = 0; i < 30 && boxes.Seen.Count < n; i++) { Application.DoEvents(); Thread.Sleep(50); } }
                    try
                    {
                        // The Dialogs object is disposed at the end of the block, while boxes
                        // still refers to it for the count checked later.
                        using (boxes = new Dialogs())
                        {
                            Field<ComboBoxEdit>(f, "comboComPorts").EditValue = port;
                            Field<ComboBoxEdit>(f, "comboStoppBite").EditValue = "One";
                            Call(f, "btnStartListening_Click", null, EventArgs.Empty);
                            // The first code is framed by STX and ETX control characters and the
                            // second ends with CR LF; tbData must hold both raw, as asserted
                            // below.
                            Write(scanner, "\u0002CODE1\u0003");
                            WaitForBoxes(1);
                            Write(scanner, "CODE2\r\n");
                            WaitForBoxes(2);
                            read = Field<TextBox>(f, "tbData").Text;
                            // After Stop listening, CODE3 must neither reach tbData nor raise a
                            // box: WaitForBoxes(3) only waits out its full time, and the count
                            // stays at 2.
                            Call(f, "btnStopListening_Click", null, EventArgs.Empty);
                            Write(scanner, "CODE3\r\n");
                            WaitForBoxes(3);
                            after = Field<TextBox>(f, "tbData").Text;
                        }
                    }
                    finally
                    {
                        // Closing the form in finally lets EditClient(0) return even when a step
                        // throws.
                        f.Close();
                    }
                };
                open.Start();
                frmClient.EditClient(0);
                // The text shows both codes exactly as sent, terminators included.
                Assert.Equal("\u0002CODE1\u0003CODE2\r\n", read);
                Assert.Equal(2, boxes.Seen.Count);
                Assert.Contains("CODE1", boxes.Seen[0]);
                Assert.Contains("CODE2", boxes.Seen[1]);
                Assert.Equal(read, after);
            }
            finally
            {
                Stop(socat);
            }
        }

        /// <summary>A designer (DOT) form: a title, a line per visitor with name and company, and END.</summary>
        private static byte[] DesignerForm()
        {
            // A DataSet with a FIELDS table of boxes and a FORM table of page settings. Columns
            // are added by name but rows are filled by position, so the value order must follow
            // the column lists.
            DataSet form = new DataSet();
            DataTable fields = form.Tables.Add("FIELDS");
            foreach (string c in "section,left,top,width,height,font,fontsize,fontcolor,fontbold,fontitalic,fontunderline,font_dm_bold,font_dm_condensed,font_dm_double_width,font_dm_double_height,text,variable,align,fixedwidth".Split(','))
                fields.Columns.Add(c);
            DataTable head = form.Tables.Add("FORM");
            foreach (string c in "printer,width,records,height_rh,height_ph,height_dt,height_pf,height_rf".Split(','))
                head.Columns.Add(c);
            // A dot-matrix page 80 wide, with band height 1 for report header, detail and report
            // footer and 0 for page header and footer: a title line, one line per record and an
            // end line.
            head.Rows.Add("Dot matrix", 80, 0, 1, 0, 1, 0, 1);
            // Each entry is section, left, text, variable and fixedwidth. The name starts at 0 and
            // is padded to 20, the company starts at 20, and the rh and rf rows carry fixed text.
            object[][] boxes =
            {
                new object[] { "rh", 0, "EMERGENCY LIST", "", 0 },
                new object[] { "dt", 0, "", "LN_VISIT_VISITOR_NAME", 20 },
                new object[] { "dt", 20, "", "LN_VISIT_VISITOR_COMPANY", 0 },
                new object[] { "rf", 0, "END", "", 0 },
            };
            // Every box gets the same top, size and Courier 10 font with no styling; only the five
            // listed values vary.
            foreach (object[] b in boxes)
                fields.Rows.Add(b[0], b[1], 0, 100, 16, "Courier", 10, 0, false, false, false, false, false, false, false, b[2], b[3], 0, b[4]);
            using (MemoryStream ms = new MemoryStream())
            {
                // The schema is written inline with the data, and the resulting bytes go into
                // print_forms.filedata.
                form.WriteXml(ms, XmlWriteMode.WriteSchema);
                return ms.ToArray();
            }
        }

        /// <summary>Tools > System settings > workstations: a new (0) or the given workstation, its scanner on port, Save.</summary>
        private int SaveWorkstation(int id, string port, int action)
        {
            // The handler is registered before EditClient opens the form. It names the workstation
            // after the test user, places it at the test facility, turns the scanner on, then
            // saves and closes.
            WhenShown<frmClient>(f =>
            {
                Field<TextEdit>(f, "txtName").Text = user;
                Field<LookUpEdit>(f, "lueLocation").EditValue = facility;
                Field<CheckBox>(f, "checkBoxEvvoVoActivatesScanner").Checked = true;
                Field<ComboBoxEdit>(f, "comboComPorts").EditValue = port;
                Field<ComboBoxEdit>(f, "comboStoppBite").EditValue = "One";
                // The radio group's index is the scan action: the tests pass 0 where a scan checks
                // in and 1 where it checks out.
                Field<RadioGroup>(f, "rgCheckScanRead").SelectedIndex = action;
                Call(f, "btnSaveAndClose_ItemClick", null, null);
            });
            frmClient.EditClient(id);
            // The id is found by description, which is the test's unique name. A later call with
            // that id edits the same row, so the name still matches one workstation.
            return Convert.ToInt32(Db.Scalar("select id from clients where description=@p0", user));
        }

        /// <summary>socat's pseudo-terminal pair: the scanner writes into one end, the workstation's port is the other.</summary>
        private static Process PtyPair(out string scanner, out string port)
        {
            // With -d -d, socat reports each pty's path on stderr; raw and echo=0 pass bytes
            // through unchanged without echoing them back to the writer.
            Process socat = Process.Start(new ProcessStartInfo("socat", "-d -d pty,raw,echo=0 pty,raw,echo=0") { UseShellExecute = false, RedirectStandardError = true });
            string[] ends = new string[2];
            // The index advances only on a matching line, so other log lines are skipped until
            // both paths are read.
            for (int i = 0; i < 2;)
            {
                Match m = Regex.Match(socat.StandardError.ReadLine() ?? "", "PTY is (\\S+)");
                if (m.Success) ends[i++] = m.Groups[1].Value;
            }
            // The first reported end becomes the scanner side, and the second is the port evvoVo
            // opens.
            scanner = ends[0];
            port = ends[1];
            return socat;
        }

        /// <summary>The README's start of evvoVo (a pty for the port: stubs/SerialPty); returns once it holds the port open.</summary>
        private Process Start(string bin, string port)
        {
            // Launches evvoVo.exe from the test's bin folder with the test user's credentials on
            // the command line.
            ProcessStartInfo start = new ProcessStartInfo("mono", "evvoVo.exe -USER " + user + " -PASS secret") { WorkingDirectory = bin, UseShellExecute = false };
            // MONO_IOMAP=all lets Mono resolve Windows-style paths regardless of case and
            // separators.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            start.EnvironmentVariables["LD_PRELOAD"] = Path.Combine(bin, "libserialpty.so");
            Process program = Process.Start(start);
            // Polls up to 900 times, 100 ms apart (about 90 s), listing /proc/<pid>/fd until one
            // descriptor links to the port path, meaning the program has opened it. It stops early
            // if the process exits.
            for (int i = 0; i < 900 && !program.HasExited && !Directory.GetFiles("/proc/" + program.Id + "/fd").Any(fd => Target(fd) == port); i++)
                Thread.Sleep(100);
            // A process that exited before opening the port fails the test here.
            Assert.False(program.HasExited);
            return program;
        }

        /// <summary>Scans the visit's code (its id, then CR LF: a code may come over several reads); returns the visit's status once it is expected or after 15 s.</summary>
        private static int Scan(string scanner, int visit, int expected)
        {
            // The id and its CR LF go in two writes 300 ms apart, so the program must join a code
            // that arrives in pieces.
            Write(scanner, visit.ToString());
            Thread.Sleep(300);
            Write(scanner, "\r\n");
            int status = -1;
            // Polls the visit's status up to 150 times, 100 ms apart, and returns the last value
            // read for the caller to compare with expected.
            for (int i = 0; i < 150 && status != expected; i++)
            {
                Thread.Sleep(100);
                status = Convert.ToInt32(Db.Scalar("select status from visitors where id=@p0", visit));
            }
            return status;
        }

        private static void Write(string scanner, string text)
        {
            // Each call opens the scanner end afresh, writes the ASCII bytes and closes it again.
            using (FileStream end = new FileStream(scanner, FileMode.Open, FileAccess.Write))
            {
                byte[] bytes = Encoding.ASCII.GetBytes(text);
                end.Write(bytes, 0, bytes.Length);
            }
        }

        private static void Stop(Process p)
        {
            // Null is accepted so finally blocks can call it for processes that were never
            // started.
            if (p == null) return;
            if (!p.HasExited)
            {
                p.Kill();
                // Waits at most 10 s for the killed process before disposing it.
                p.WaitForExit(10000);
            }
            p.Dispose();
        }

        /// <summary>
        /// libc readlink returns the byte count written to buffer, with no terminating NUL, or -1
        /// on failure.
        /// </summary>
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr readlink(string path, byte[] buffer, IntPtr size);

        private static string Target(string link)
        {
            byte[] buffer = new byte[512];
            // Only the n bytes returned are decoded; a failure gives an empty string, which equals
            // no pty path.
            long n = readlink(link, buffer, (IntPtr)buffer.Length).ToInt64();
            return n > 0 ? Encoding.ASCII.GetString(buffer, 0, (int)n) : "";
        }

    }
}
