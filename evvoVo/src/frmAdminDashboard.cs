/*
 * Renders a visitor dashboard with three tabs. The day tab charts bookings, check-ins, check-outs
 * and temporary check-outs per hour for one date, and the month tab charts bookings per day. The
 * people tab polls every five seconds for today's in and out events and shows running totals. All
 * three tabs take their location from lookups bound to one shared table. If the user has several
 * locations, that table gets an extra "all" row with id 10000, and picking it limits queries to
 * the current user's location list. Init fills the controls, and their change handlers, the
 * navigation buttons and the tab switch then reload each view.
 */
namespace evvoVo
{
  using System;
  using System.Text;
  using System.Data;
  using System.Linq;
  using System.Windows.Forms;
  using DevExpress.XtraEditors;
  using DevExpress.XtraTab;
  using DevExpress.XtraCharts;
  using DevExpress.XtraEditors.Repository;
  using QUALATRA.Core;
  using QUALATRA.Data;
  using Functions = QUALATRA.Data.Functions;
  using DevExpress.Utils;
  public class frmAdminDashboard : _PrototypeForm
  {
    private bool IS_LOADING;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.GroupControl gcFacility;
    private DevExpress.XtraEditors.LookUpEdit lueLocation;
    private DevExpress.XtraCharts.ChartControl chartControl2;
    private DevExpress.XtraEditors.SimpleButton btnRefreshAll;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraEditors.SimpleButton btnToday;
    private DevExpress.XtraEditors.DateEdit dateEdit1;
    private DevExpress.XtraEditors.SimpleButton btnPrevDay;
    private DevExpress.XtraEditors.SimpleButton btnNextDay;
    private DevExpress.XtraEditors.GroupControl gcDayView;
    private DevExpress.XtraEditors.PanelControl panelControl7;
    private DevExpress.XtraEditors.PanelControl panelControl6;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.PanelControl panelControl5;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private DevExpress.XtraEditors.LabelControl lblTemporaryCheckedOutCounter;
    private DevExpress.XtraEditors.LabelControl lblTemporaryCheckedOut;
    private DevExpress.XtraEditors.LabelControl lblPrebooked;
    private DevExpress.XtraEditors.LabelControl lblCheckedOutCounter;
    private DevExpress.XtraEditors.LabelControl lblCheckedOut;
    private DevExpress.XtraEditors.LabelControl lblCheckedIn;
    private DevExpress.XtraEditors.LabelControl lblBookingsCounter;
    private DevExpress.XtraEditors.LabelControl lblCheckedInCounter;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl4;
    private DevExpress.XtraTab.XtraTabPage tabPageDayView;
    private DevExpress.XtraTab.XtraTabPage tabPageMonthView;
    private DevExpress.XtraEditors.GroupControl gcFacility2;
    private DevExpress.XtraEditors.LookUpEdit lueLocationMonth;
    private DevExpress.XtraEditors.PanelControl panelControl3;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraEditors.SimpleButton btnCurrentMonth;
    private DevExpress.XtraEditors.SimpleButton btnPreMonth;
    private DevExpress.XtraEditors.SimpleButton btnNextMonth;
    private DevExpress.XtraCharts.ChartControl chartControl1;
    private DevExpress.XtraEditors.LabelControl lblMonthBookingsCounter;
    private DevExpress.XtraEditors.LabelControl lblMonthBookings;
    private DevExpress.XtraEditors.LabelControl lblSelectedMonth;
    private DevExpress.XtraTab.XtraTabPage tabCounter;
    private DevExpress.XtraEditors.GroupControl groupControlHosts;
    private DevExpress.XtraEditors.GroupControl groupControlVisitors;
    private DevExpress.XtraEditors.GroupControl groupControlPersons;
    private DevExpress.XtraEditors.LabelControl lblCounterHosts;
    private DevExpress.XtraEditors.LabelControl lblCounterVisitors;
    private DevExpress.XtraEditors.LabelControl lblCounterPersons;
    private DevExpress.XtraEditors.GroupControl groupControlFacilityCounters;
    private DevExpress.XtraEditors.LookUpEdit lueLocationCounter;
    private dataTable dt = new dataTable();
    /// <summary>
    /// Month shown by the month tab. LoadMonth reads only its year and month, so the day part never
    /// matters.
    /// </summary>
    private DateTime monthDate = DateTime.Now;
    /// <summary>
    /// Drives the people tab's polling. StartCounter replaces it with a new instance each time that
    /// tab is selected.
    /// </summary>
    private System.Windows.Forms.Timer counterTimer = new System.Windows.Forms.Timer();

    public frmAdminDashboard()
    {
      // Must run before Init, which reads and assigns the controls created here.
      this.InitializeComponent();
      Init();
    }

    private void panelControl1_Paint(object sender, PaintEventArgs e)
    {

    }

    /// <summary>
    /// Assigning dateEdit1 and the three lookups raises their EditValueChanged handlers, so the
    /// day, month and counter views first load from inside this method.
    /// </summary>
    private void Init()
    {
      IS_LOADING = true;
      DateTime now = System.DateTime.Now;
      // Uses the database server's clock so "today" matches the dates stored in the database. If
      // the scalar comes back null, the local clock is kept.
      object serverNow = Functions.ExecuteScalar("select getdate()");
      if (serverNow != null)
      {
        now = System.Convert.ToDateTime(serverNow);
      }
      dateEdit1.DateTime = now;
      dataTable locationTable = LocationsFunctions.GetUserLocations();
      // The "all" row is added only when there is more than one location to choose from. Its id,
      // 10000, is the value that LoadDay, LoadMonth and the timer tick treat as "every location of
      // the current user".
      if (locationTable.Rows.Count > 1)
      {
        DataRow allFacilitiesRow = locationTable.NewRow();
        allFacilitiesRow["id"] = 10000;
        allFacilitiesRow["description"] = QUALATRA.Core.Resources.GetString("comboValueAll").ToString();
        locationTable.Rows.InsertAt(allFacilitiesRow, 0);
        // Marks the inserted row as unchanged, so the table carries no pending insert while bound
        // to the lookups.
        locationTable.AcceptChanges();
      }
      else
      {
        // With at most one location there is nothing to choose, so the day and month lookups are
        // locked to the home location set below.
        lueLocation.Enabled = false;
        lueLocationMonth.Enabled = false;
      }
      lueLocation.Properties.DataSource = locationTable;
      lueLocationMonth.Properties.DataSource = locationTable;
      lueLocationCounter.Properties.DataSource = locationTable;
      if (locationTable.Rows.Count > 1)
      {
        // A per-user setting decides whether the dashboard opens on all locations or on the user's
        // home location.
        if (QUALATRA.Core.Users.CurrentUser.SelectAllInVisitList)
        {
          lueLocation.EditValue = 10000;
          lueLocationMonth.EditValue = 10000;
          lueLocationCounter.EditValue = 10000;
        }
        else
        {
          lueLocation.EditValue = QUALATRA.Core.Users.CurrentUser.HomeLocation;
          lueLocationMonth.EditValue = QUALATRA.Core.Users.CurrentUser.HomeLocation;
          lueLocationCounter.EditValue = QUALATRA.Core.Users.CurrentUser.HomeLocation;
        }
      }
      else
      {
        lueLocation.EditValue = QUALATRA.Core.Users.CurrentUser.HomeLocation;
        lueLocationMonth.EditValue = QUALATRA.Core.Users.CurrentUser.HomeLocation;
        lueLocationCounter.EditValue = QUALATRA.Core.Users.CurrentUser.HomeLocation;
      }
      IS_LOADING = false;
    }

    private void lueLocation_EditValueChanged(object sender, EventArgs e)
    {
      LoadDay();
    }

    /// <summary>
    /// Builds a 24-row table, one row per hour, with one count column for each of the four series
    /// of chartControl2. It then runs four queries for the selected date and tallies each result
    /// row into the bucket for the hour of its timestamp. For example, a visit at 09:45 adds one to
    /// Value in row 9, labelled "09-10". All four series are bound to this same table, and the
    /// totals go to the four counter labels.
    /// </summary>
    private void LoadDay()
    {
      DataTable chartTable = new DataTable("Table1");
      chartTable.Columns.Add("Argument", typeof(string));
      chartTable.Columns.Add("Value", typeof(int));
      chartTable.Columns.Add("Value2", typeof(int));
      chartTable.Columns.Add("Value3", typeof(int));
      chartTable.Columns.Add("Value4", typeof(int));
      DataRow dataRow = null;
      for (int i = 0; i < 24; i++)
      {
        int nextHour = i + 1;
        dataRow = chartTable.NewRow();
        // Hour 23 gives the label "23-24".
        dataRow["Argument"] = i.ToString().PadLeft(2, '0') + "-" + nextHour.ToString().PadLeft(2, '0');
        dataRow["Value"] = 0;
        dataRow["Value2"] = 0;
        dataRow["Value3"] = 0;
        dataRow["Value4"] = 0;
        chartTable.Rows.Add(dataRow);
      }
      string facilityFilter = "";
      int facility = 10000;
      try
      {
        // A null EditValue converts to 0 and produces a facility=0 filter. A value that cannot
        // convert throws, keeping 10000 and taking the all-locations branch.
        facility = Convert.ToInt32(lueLocation.EditValue);
      }
      catch
      {
      }
      // A single location is filtered by its id. The all row instead expands to the user's
      // location list.
      if (facility != 10000)
      {
        facilityFilter = string.Format(" and facility={0} ", facility);
      }
      else
      {
        try
        {
          // Aggregate without a seed throws on an empty location list. The catch then leaves facilityFilter
          // empty, so the query runs with no facility filter. Locations 3, 7 and 12 give " and
          // facility in (3,7,12) ".
          string locationList = Enumerable.Aggregate<string>(Enumerable.Select<int, string>(QUALATRA.Core.Users.CurrentUser.Locations, delegate (int f) { return f.ToString(); }), delegate (string x, string y) { return x + "," + y; });
          facilityFilter = " and facility in (" + locationList + ") ";
        }
        catch
        {
        }
      }
      int bookingsCount = 0;
      // datediff(day, ...)=0 keeps rows on the chosen calendar day whatever their time. The date
      // goes in as day/month/year, the order the shared connection's dateformat dmy reads.
      dataTable bookings = new dataTable("select id,date_visit from visitors where datediff(day,date_visit,'" + dateEdit1.DateTime.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "')=0 " + facilityFilter + " order by date_visit");
      try
      {
        bookingsCount = bookings.Rows.Count;
      }
      catch
      {
      }
      // Walks the bookings ordered by date_visit and adds one to the row whose index equals the
      // booking's hour.
      foreach (DataRow bookingRow in bookings.Rows)
      {
        DateTime dateTime = Convert.ToDateTime(bookingRow["date_visit"]);
        int hour = dateTime.Hour;
        for (int j = 0; j < 24; j++)
        {
          if (j == hour)
          {
            int hourCount = 0;
            try
            {
              hourCount = Convert.ToInt32(chartTable.Rows[j]["value"]);
            }
            catch
            {
            }
            chartTable.Rows[j]["value"] = hourCount + 1;
            break;
          }
        }
      }
      // Series indexes follow the order of SeriesSerializable in InitializeComponent: Prebookings,
      // Checked in, Checked out, Temp. checked out. Reordering the series there changes which
      // column each one shows.
      chartControl2.Series[0].ArgumentDataMember = "Argument";
      chartControl2.Series[0].ValueScaleType = ScaleType.Numerical;
      chartControl2.Series[0].ValueDataMembers.AddRange(new string[]
      {
        "Value"
      });
      chartControl2.Series[0].DataSource = chartTable;
      int checkedInCount = 0;
      // Check-ins are the rows signed in on the selected day with a nonzero status. They are
      // tallied by sign-in hour into Value2.
      dataTable checkedIn = new dataTable("select id,date_sign_in from visitors where datediff(day,date_sign_in,'" + dateEdit1.DateTime.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "')=0 and status!=0 " + facilityFilter + " order by date_sign_in");
      try
      {
        checkedInCount = checkedIn.Rows.Count;
      }
      catch
      {
      }
      foreach (DataRow checkedInRow in checkedIn.Rows)
      {
        DateTime dateTime = Convert.ToDateTime(checkedInRow["date_sign_in"]);
        int hour2 = dateTime.Hour;
        for (int k = 0; k < 24; k++)
        {
          if (k == hour2)
          {
            int hourCount = 0;
            try
            {
              hourCount = Convert.ToInt32(chartTable.Rows[k]["value2"]);
            }
            catch
            {
            }
            chartTable.Rows[k]["value2"] = hourCount + 1;
            break;
          }
        }
      }
      chartControl2.Series[1].ArgumentDataMember = "Argument";
      chartControl2.Series[1].ValueScaleType = ScaleType.Numerical;
      chartControl2.Series[1].ValueDataMembers.AddRange(new string[]
      {
        "Value2"
      });
      chartControl2.Series[1].DataSource = chartTable;
      int checkedOutCount = 0;
      // Rows with status 2 that were signed out on the selected day feed Value3 and the
      // checked-out label. They are bucketed by their sign-out hour.
      dataTable checkedOut = new dataTable(string.Format("select id,date_sign_out from visitors where datediff(day,date_sign_out,'{0}')=0 and status={1} {2} order by date_sign_in", dateEdit1.DateTime.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), 2, facilityFilter));
      try
      {
        checkedOutCount = checkedOut.Rows.Count;
      }
      catch
      {
      }
      foreach (DataRow checkedOutRow in checkedOut.Rows)
      {
        DateTime dateTime = Convert.ToDateTime(checkedOutRow["date_sign_out"]);
        int hour3 = dateTime.Hour;
        for (int l = 0; l < 24; l++)
        {
          if (l == hour3)
          {
            int hourCount = 0;
            try
            {
              hourCount = Convert.ToInt32(chartTable.Rows[l]["value3"]);
            }
            catch
            {
            }
            chartTable.Rows[l]["value3"] = hourCount + 1;
            break;
          }
        }
      }
      chartControl2.Series[2].ArgumentDataMember = "Argument";
      chartControl2.Series[2].ValueScaleType = ScaleType.Numerical;
      chartControl2.Series[2].ValueDataMembers.AddRange(new string[]
      {
        "Value3"
      });
      chartControl2.Series[2].DataSource = chartTable;
      int temporaryCheckedOutCount = 0;
      // Same as the previous query but with status 7, feeding Value4 and the temporary checked-out
      // label.
      dataTable temporaryCheckedOut = new dataTable(string.Format("select id,date_sign_out from visitors where datediff(day,date_sign_out,'{0}')=0 and status={1} {2} order by date_sign_in", dateEdit1.DateTime.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), 7, facilityFilter));
      try
      {
        temporaryCheckedOutCount = temporaryCheckedOut.Rows.Count;
      }
      catch
      {
      }
      foreach (DataRow temporaryCheckedOutRow in temporaryCheckedOut.Rows)
      {
        DateTime dateTime = Convert.ToDateTime(temporaryCheckedOutRow["date_sign_out"]);
        int hour4 = dateTime.Hour;
        for (int m = 0; m < 24; m++)
        {
          if (m == hour4)
          {
            int hourCount = 0;
            try
            {
              hourCount = Convert.ToInt32(chartTable.Rows[m]["value4"]);
            }
            catch
            {
            }
            chartTable.Rows[m]["value4"] = hourCount + 1;
            break;
          }
        }
      }
      chartControl2.Series[3].ArgumentDataMember = "Argument";
      chartControl2.Series[3].ValueScaleType = ScaleType.Numerical;
      chartControl2.Series[3].ValueDataMembers.AddRange(new string[]
      {
        "Value4"
      });
      chartControl2.Series[3].DataSource = chartTable;
      // Labels are written only after all four queries and tallies have finished.
      lblBookingsCounter.Text = bookingsCount.ToString();
      lblCheckedInCounter.Text = checkedInCount.ToString();
      lblCheckedOutCounter.Text = checkedOutCount.ToString();
      lblTemporaryCheckedOutCounter.Text = temporaryCheckedOutCount.ToString();
    }

    /// <summary>
    /// Every change of the date, whether typed, picked or set by the day buttons, reloads the day
    /// view through this handler.
    /// </summary>
    private void dateEdit1_EditValueChanged(object sender, EventArgs e)
    {
      LoadDay();
    }

    /// <summary>
    /// Sets the date to the server's current time, falling back to the local clock. The reload then
    /// happens through dateEdit1_EditValueChanged.
    /// </summary>
    private void btnToday_Click(object sender, EventArgs e)
    {
      DateTime now = DateTime.Now;
      object serverNow = Functions.ExecuteScalar("select getdate()");
      if (serverNow != null)
        now = System.Convert.ToDateTime(serverNow);
      dateEdit1.DateTime = now;
    }

    private void btnPrevDay_Click(object sender, EventArgs e)
    {
      // Only changes the editor. LoadDay runs through the EditValueChanged handler.
      dateEdit1.DateTime = dateEdit1.DateTime.AddDays(-1.0);
    }

    private void btnNextDay_Click(object sender, EventArgs e)
    {
      dateEdit1.DateTime = dateEdit1.DateTime.AddDays(1.0);
    }

    private void btnRefreshAll_Click(object sender, EventArgs e)
    {
      LoadDay();
    }

    private void lueLocationMonth_EditValueChanged(object sender, EventArgs e)
    {
      LoadMonth();
    }

    /// <summary>
    /// Builds one row per day of monthDate's month and tallies the month's bookings into the row
    /// for each booking's day. For February 2024, for example, there are 29 rows labelled "01" to
    /// "29", and a visit on the 15th increments row 14. The bookings total goes to
    /// lblMonthBookingsCounter, and the single series of chartControl1 is bound to the table.
    /// </summary>
    private void LoadMonth()
    {
      DataRow dataRow = null;
      DataTable chartTable = new DataTable("Table1");
      chartTable.Columns.Add("Argument", typeof(string));
      chartTable.Columns.Add("Value", typeof(int));
      // Shows the month as MM/yyyy, e.g. "03/2024".
      lblSelectedMonth.Text = monthDate.Month.ToString().PadLeft(2, '0') + "/" + monthDate.Year.ToString();
      int daysInMonth = System.DateTime.DaysInMonth(monthDate.Year, monthDate.Month);
      for (int i = 1; i < daysInMonth + 1; i++)
      {
        dataRow = chartTable.NewRow();
        dataRow["Argument"] = (i.ToString().PadLeft(2, '0') ?? "");
        dataRow["Value"] = 0;
        chartTable.Rows.Add(dataRow);
      }
      string facilityFilter = "";
      int facility = 10000;
      try
      {
        facility = Convert.ToInt32(lueLocationMonth.EditValue);
      }
      catch
      {
      }
      if (facility != 10000)
      {
        facilityFilter = string.Format(" and facility={0} ", facility);
      }
      else
      {
        try
        {
          // Joins the user's locations into a comma list, as in LoadDay. If Aggregate throws, the
          // filter stays empty and no facility filter is applied.
          string locationList = System.Linq.Enumerable.Aggregate<string>(System.Linq.Enumerable.Select<int, string>(Users.CurrentUser.Locations, delegate (int f) { return f.ToString(); }), delegate (string x, string y) { return x + "," + y; });
          facilityFilter = " and facility in (" + locationList + ") ";
        }
        catch
        {
        }
      }
      int bookingsCount = 0;
      // datediff(month, ...)=0 keeps every visit in the same calendar month as monthDate, whatever
      // day monthDate holds.
      DataTable bookings = new QUALATRA.Data.dataTable("select id,date_visit from visitors where datediff(month,date_visit,'" + monthDate.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "')=0 " + facilityFilter + " order by date_visit");
      try
      {
        bookingsCount = bookings.Rows.Count;
      }
      catch
      {
      }
      lblMonthBookingsCounter.Text = bookingsCount.ToString();
      foreach (DataRow bookingRow in bookings.Rows)
      {
        int day = Convert.ToDateTime(bookingRow["date_visit"]).Day;
        // Day numbers are 1-based while table rows are 0-based, hence the index j - 1.
        for (int j = 1; j < daysInMonth + 1; j++)
        {
          if (j == day)
          {
            int dayCount = 0;
            try
            {
              dayCount = Convert.ToInt32(chartTable.Rows[j - 1]["value"]);
            }
            catch
            {
            }
            chartTable.Rows[j - 1]["value"] = dayCount + 1;
            break;
          }
        }
      }
      chartControl1.Series[0].ArgumentDataMember = "Argument";
      chartControl1.Series[0].ValueScaleType = ScaleType.Numerical;
      chartControl1.Series[0].ValueDataMembers.AddRange(new string[]
      {
        "Value"
      });
      chartControl1.Series[0].DataSource = chartTable;
    }

    private void btnPreMonth_Click(object sender, EventArgs e)
    {
      // AddMonths clamps the day to the target month's length. For example, 31 March 2024 minus
      // one month is 29 February 2024, which is harmless because only year and month are read.
      monthDate = monthDate.AddMonths(-1);
      LoadMonth();
    }

    private void btnNextMonth_Click(object sender, EventArgs e)
    {
      monthDate = monthDate.AddMonths(1);
      LoadMonth();
    }

    private void btnCurrentMonth_Click(object sender, EventArgs e)
    {
      // Takes the month from the local clock, not from the server time used by the day tab.
      monthDate = DateTime.Now;
      LoadMonth();
    }

    private void simpleButton1_Click(object sender, EventArgs e)
    {
      LoadMonth();
    }

    private void lueLocationCounter_EditValueChanged(object sender, EventArgs e)
    {
      LoadCounter();
    }

    private void LoadCounter()
    {

    }

    /// <summary>
    /// Stops and disposes the previous timer before creating a new one. Only one timer then ticks,
    /// and the handler attached to the old instance no longer fires. Ticks come every 5000 ms on
    /// the UI thread.
    /// </summary>
    private void StartCounter()
    {
      counterTimer.Stop();
      counterTimer.Dispose();
      counterTimer = new Timer();
      counterTimer.Enabled = true;
      counterTimer.Interval = 5000;
      counterTimer.Tick += new EventHandler(counterTimer_Tick);
      counterTimer.Start();
    }

    /// <summary>
    /// Stops the timer while it queries, so a slow query cannot stack up ticks. The finally block
    /// restarts it whether the body returns normally or throws. Any exception is swallowed, and the
    /// labels keep their last values.
    /// </summary>
    private void counterTimer_Tick(object sender, EventArgs e)
    {
      try
      {
        counterTimer.Stop();
        string facilityFilter = "";
        int facility = 10000;
        try
        {
          facility = Convert.ToInt32(lueLocationCounter.EditValue);
        }
        catch
        {
        }
        if (facility != 10000)
        {
          facilityFilter = string.Format(" and facility={0} ", facility);
        }
        else
        {
          try
          {
            // Builds the same comma list of the user's locations as LoadDay when the all row is
            // selected.
            string locationList = Enumerable.Aggregate<string>(Enumerable.Select<int, string>(QUALATRA.Core.Users.CurrentUser.Locations, delegate (int f) { return f.ToString(); }), delegate (string x, string y) { return x + "," + y; });
            facilityFilter = " and facility in (" + locationList + ") ";
          }
          catch
          {
          }
        }
        // getdate() makes "today" the server's date, whatever date the day tab shows.
        dataTable counterTable = new dataTable("select * from counter where datediff(day,date,getdate())=0 " + facilityFilter);
        // With no rows for today, all three labels are reset to zero.
        if (counterTable.Rows.Count == 0)
        {
          lblCounterHosts.Text = "0";
          lblCounterPersons.Text = "0";
          lblCounterVisitors.Text = "0";
        }
        else
        {
          int persons = 0;
          int visitors = 0;
          int hosts = 0;
          int visitorsIn = 0;
          int visitorsOut = 0;
          int hostsIn = 0;
          int hostsOut = 0;
          // action 1 counts an entry and action 2 an exit. ptype 1 goes to the visitors total and
          // ptype 2 to the hosts total, and other values are ignored. For example, three visitor
          // entries, one visitor exit and two host entries give visitors 2, hosts 2 and persons 4.
          // Totals can go negative if exits outnumber entries.
          foreach (DataRow dataRow in counterTable.Rows)
          {
            int action = Convert.ToInt32(dataRow["action"]);
            int personType = Convert.ToInt32(dataRow["ptype"]);
            if (action == 1)
            {
              if (personType == 1)
              {
                visitorsIn++;
                visitors++;
                persons++;
              }
              else if (personType == 2)
              {
                hostsIn++;
                hosts++;
                persons++;
              }
            }
            else if (action == 2)
            {
              if (personType == 1)
              {
                visitorsOut++;
                visitors--;
                persons--;
              }
              else if (personType == 2)
              {
                hostsOut++;
                hosts--;
                persons--;
              }
            }
          }
          lblCounterPersons.Text = persons.ToString();
          lblCounterHosts.Text = hosts.ToString();
          lblCounterVisitors.Text = visitors.ToString();
        }
        return;
      }
      catch
      {
        return;
      }
      finally
      {
        counterTimer.Start();
      }
    }

    /// <summary>
    /// Only stops the timer. StartCounter disposes and replaces it the next time the people tab is
    /// selected.
    /// </summary>
    private void EndCounter()
    {
      counterTimer.Stop();
    }

    /// <summary>
    /// Polling runs only while the people tab is selected. Switching to any other tab stops it.
    /// </summary>
    private void xtraTabControl4_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
    {
      if (e.Page == tabCounter)
      {
        StartCounter();
        return;
      }
      EndCounter();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // Stops and releases the timer so no tick runs against a disposed form.
        counterTimer.Stop();
        counterTimer.Dispose();
      }
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out both charts with a logarithmic Y axis of base 2. The order of the four series in
    /// chartControl2 sets the Series indexes used by LoadDay, and the EditValueChanged, Click and
    /// SelectedPageChanged handlers wired here drive all reloading.
    /// </summary>
    private void InitializeComponent()
    {
      DevExpress.XtraCharts.XYDiagram xYDiagram = new DevExpress.XtraCharts.XYDiagram();
      DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series();
      DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView = new DevExpress.XtraCharts.SideBySideBarSeriesView();
      DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
      DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView2 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
      DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
      DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView3 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
      DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
      DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView4 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdminDashboard));
      DevExpress.XtraCharts.XYDiagram xYDiagram2 = new DevExpress.XtraCharts.XYDiagram();
      DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
      DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView5 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
      this.gcFacility = new DevExpress.XtraEditors.GroupControl();
      this.lueLocation = new DevExpress.XtraEditors.LookUpEdit();
      this.chartControl2 = new DevExpress.XtraCharts.ChartControl();
      this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
      this.btnRefreshAll = new DevExpress.XtraEditors.SimpleButton();
      this.btnToday = new DevExpress.XtraEditors.SimpleButton();
      this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
      this.btnPrevDay = new DevExpress.XtraEditors.SimpleButton();
      this.btnNextDay = new DevExpress.XtraEditors.SimpleButton();
      this.gcDayView = new DevExpress.XtraEditors.GroupControl();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
      this.lblTemporaryCheckedOutCounter = new DevExpress.XtraEditors.LabelControl();
      this.lblTemporaryCheckedOut = new DevExpress.XtraEditors.LabelControl();
      this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
      this.lblBookingsCounter = new DevExpress.XtraEditors.LabelControl();
      this.lblPrebooked = new DevExpress.XtraEditors.LabelControl();
      this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
      this.lblCheckedOutCounter = new DevExpress.XtraEditors.LabelControl();
      this.lblCheckedOut = new DevExpress.XtraEditors.LabelControl();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.lblCheckedInCounter = new DevExpress.XtraEditors.LabelControl();
      this.lblCheckedIn = new DevExpress.XtraEditors.LabelControl();
      this.xtraTabControl4 = new DevExpress.XtraTab.XtraTabControl();
      this.tabPageDayView = new DevExpress.XtraTab.XtraTabPage();
      this.tabPageMonthView = new DevExpress.XtraTab.XtraTabPage();
      this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
      this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
      this.lblSelectedMonth = new DevExpress.XtraEditors.LabelControl();
      this.lblMonthBookingsCounter = new DevExpress.XtraEditors.LabelControl();
      this.lblMonthBookings = new DevExpress.XtraEditors.LabelControl();
      this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
      this.btnCurrentMonth = new DevExpress.XtraEditors.SimpleButton();
      this.btnPreMonth = new DevExpress.XtraEditors.SimpleButton();
      this.btnNextMonth = new DevExpress.XtraEditors.SimpleButton();
      this.gcFacility2 = new DevExpress.XtraEditors.GroupControl();
      this.lueLocationMonth = new DevExpress.XtraEditors.LookUpEdit();
      this.tabCounter = new DevExpress.XtraTab.XtraTabPage();
      this.groupControlFacilityCounters = new DevExpress.XtraEditors.GroupControl();
      this.lueLocationCounter = new DevExpress.XtraEditors.LookUpEdit();
      this.groupControlHosts = new DevExpress.XtraEditors.GroupControl();
      this.lblCounterHosts = new DevExpress.XtraEditors.LabelControl();
      this.groupControlVisitors = new DevExpress.XtraEditors.GroupControl();
      this.lblCounterVisitors = new DevExpress.XtraEditors.LabelControl();
      this.groupControlPersons = new DevExpress.XtraEditors.GroupControl();
      this.lblCounterPersons = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.gcFacility)).BeginInit();
      this.gcFacility.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(xYDiagram)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(series)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
      this.panelControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcDayView)).BeginInit();
      this.gcDayView.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
      this.panelControl7.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
      this.panelControl5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
      this.panelControl6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).BeginInit();
      this.xtraTabControl4.SuspendLayout();
      this.tabPageDayView.SuspendLayout();
      this.tabPageMonthView.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(xYDiagram2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
      this.panelControl3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gcFacility2)).BeginInit();
      this.gcFacility2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lueLocationMonth.Properties)).BeginInit();
      this.tabCounter.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlFacilityCounters)).BeginInit();
      this.groupControlFacilityCounters.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lueLocationCounter.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlHosts)).BeginInit();
      this.groupControlHosts.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlVisitors)).BeginInit();
      this.groupControlVisitors.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlPersons)).BeginInit();
      this.groupControlPersons.SuspendLayout();
      this.SuspendLayout();
      // 
      // gcFacility
      // 
      this.gcFacility.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.gcFacility.AppearanceCaption.Options.UseFont = true;
      this.gcFacility.Controls.Add(this.lueLocation);
      this.gcFacility.Location = new System.Drawing.Point(10, 10);
      this.gcFacility.Name = "gcFacility";
      this.gcFacility.Size = new System.Drawing.Size(200, 60);
      this.gcFacility.TabIndex = 4;
      this.gcFacility.Text = "Anläggning";
      // 
      // lueLocation
      // 
      this.lueLocation.Location = new System.Drawing.Point(6, 31);
      this.lueLocation.Name = "lueLocation";
      this.lueLocation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.lueLocation.Properties.Appearance.Options.UseFont = true;
      this.lueLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lueLocation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
      new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
      new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
      this.lueLocation.Properties.DisplayMember = "description";
      this.lueLocation.Properties.DropDownRows = 15;
      this.lueLocation.Properties.NullText = "";
      this.lueLocation.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
      this.lueLocation.Properties.ValueMember = "id";
      this.lueLocation.Size = new System.Drawing.Size(188, 22);
      this.lueLocation.TabIndex = 37;
      this.lueLocation.EditValueChanged += new System.EventHandler(this.lueLocation_EditValueChanged);
      // 
      // chartControl2
      // 
      this.chartControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
      | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
      this.chartControl2.AppearanceNameSerializable = "Chameleon";
      this.chartControl2.Cursor = System.Windows.Forms.Cursors.Default;
      xYDiagram.AxisX.VisibleInPanesSerializable = "-1";
      xYDiagram.AxisY.Logarithmic = true;
      xYDiagram.AxisY.LogarithmicBase = 2D;
      xYDiagram.AxisY.VisibleInPanesSerializable = "-1";
      this.chartControl2.Diagram = xYDiagram;
      this.chartControl2.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
      this.chartControl2.Legend.UseCheckBoxes = true;
      this.chartControl2.Location = new System.Drawing.Point(10, 83);
      this.chartControl2.Name = "chartControl2";
      series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
      series.Name = "Prebookings";
      sideBySideBarSeriesView.BarWidth = 0.8D;
      series.View = sideBySideBarSeriesView;
      series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
      series2.Name = "Checked in";
      sideBySideBarSeriesView2.BarWidth = 0.8D;
      sideBySideBarSeriesView2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
      sideBySideBarSeriesView2.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Gradient;
      series2.View = sideBySideBarSeriesView2;
      series3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
      series3.Name = "Checked out";
      sideBySideBarSeriesView3.BarWidth = 0.8D;
      sideBySideBarSeriesView3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      series3.View = sideBySideBarSeriesView3;
      series4.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
      series4.Name = "Temp. checked out";
      sideBySideBarSeriesView4.BarWidth = 0.8D;
      sideBySideBarSeriesView4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
      series4.View = sideBySideBarSeriesView4;
      this.chartControl2.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
      series,
      series2,
      series3,
      series4};
      this.chartControl2.Size = new System.Drawing.Size(998, 530);
      this.chartControl2.TabIndex = 5;
      // 
      // panelControl2
      // 
      this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
      this.panelControl2.Controls.Add(this.btnRefreshAll);
      this.panelControl2.Controls.Add(this.btnToday);
      this.panelControl2.Controls.Add(this.dateEdit1);
      this.panelControl2.Controls.Add(this.btnPrevDay);
      this.panelControl2.Controls.Add(this.btnNextDay);
      this.panelControl2.Location = new System.Drawing.Point(216, 10);
      this.panelControl2.Name = "panelControl2";
      this.panelControl2.Size = new System.Drawing.Size(792, 60);
      this.panelControl2.TabIndex = 15;
      // 
      // btnRefreshAll
      // 
      this.btnRefreshAll.AllowFocus = false;
      this.btnRefreshAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnRefreshAll.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.btnRefreshAll.Appearance.Options.UseFont = true;
      this.btnRefreshAll.Image = global::evvoVo.Properties.Resources.refresh32;
      this.btnRefreshAll.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnRefreshAll.Location = new System.Drawing.Point(723, 10);
      this.btnRefreshAll.Name = "btnRefreshAll";
      this.btnRefreshAll.Size = new System.Drawing.Size(60, 40);
      this.btnRefreshAll.TabIndex = 7;
      this.btnRefreshAll.Click += new System.EventHandler(this.btnRefreshAll_Click);
      // 
      // btnToday
      // 
      this.btnToday.AllowFocus = false;
      this.btnToday.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.btnToday.Appearance.Options.UseFont = true;
      this.btnToday.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnToday.Location = new System.Drawing.Point(10, 10);
      this.btnToday.Name = "btnToday";
      this.btnToday.Size = new System.Drawing.Size(85, 40);
      this.btnToday.TabIndex = 30;
      this.btnToday.Text = "Idag";
      this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
      // 
      // dateEdit1
      // 
      this.dateEdit1.EditValue = null;
      this.dateEdit1.Location = new System.Drawing.Point(191, 15);
      this.dateEdit1.Name = "dateEdit1";
      this.dateEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
      this.dateEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.dateEdit1.Properties.Appearance.Options.UseBackColor = true;
      this.dateEdit1.Properties.Appearance.Options.UseFont = true;
      this.dateEdit1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      this.dateEdit1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
      this.dateEdit1.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.dateEdit1.Properties.AppearanceDisabled.Options.UseForeColor = true;
      this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton()});
      this.dateEdit1.Size = new System.Drawing.Size(153, 30);
      this.dateEdit1.TabIndex = 32;
      this.dateEdit1.EditValueChanged += new System.EventHandler(this.dateEdit1_EditValueChanged);
      // 
      // btnPrevDay
      // 
      this.btnPrevDay.AllowFocus = false;
      this.btnPrevDay.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.btnPrevDay.Appearance.Options.UseFont = true;
      this.btnPrevDay.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevDay.Image")));
      this.btnPrevDay.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnPrevDay.Location = new System.Drawing.Point(114, 10);
      this.btnPrevDay.Name = "btnPrevDay";
      this.btnPrevDay.Size = new System.Drawing.Size(60, 40);
      this.btnPrevDay.TabIndex = 31;
      this.btnPrevDay.Click += new System.EventHandler(this.btnPrevDay_Click);
      // 
      // btnNextDay
      // 
      this.btnNextDay.AllowFocus = false;
      this.btnNextDay.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.btnNextDay.Appearance.Options.UseFont = true;
      this.btnNextDay.Image = ((System.Drawing.Image)(resources.GetObject("btnNextDay.Image")));
      this.btnNextDay.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnNextDay.Location = new System.Drawing.Point(365, 10);
      this.btnNextDay.Name = "btnNextDay";
      this.btnNextDay.Size = new System.Drawing.Size(60, 40);
      this.btnNextDay.TabIndex = 30;
      this.btnNextDay.Click += new System.EventHandler(this.btnNextDay_Click);
      // 
      // gcDayView
      // 
      this.gcDayView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
      this.gcDayView.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.gcDayView.AppearanceCaption.Options.UseFont = true;
      this.gcDayView.Controls.Add(this.tableLayoutPanel1);
      this.gcDayView.Location = new System.Drawing.Point(10, 619);
      this.gcDayView.Name = "gcDayView";
      this.gcDayView.Size = new System.Drawing.Size(998, 142);
      this.gcDayView.TabIndex = 16;
      this.gcDayView.Text = "Dagsvy";
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 4;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel1.Controls.Add(this.panelControl7, 3, 0);
      this.tableLayoutPanel1.Controls.Add(this.panelControl5, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.panelControl6, 2, 0);
      this.tableLayoutPanel1.Controls.Add(this.panelControl1, 1, 0);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 27);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
      this.tableLayoutPanel1.RowCount = 1;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(994, 113);
      this.tableLayoutPanel1.TabIndex = 17;
      // 
      // panelControl7
      // 
      this.panelControl7.Controls.Add(this.lblTemporaryCheckedOutCounter);
      this.panelControl7.Controls.Add(this.lblTemporaryCheckedOut);
      this.panelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelControl7.Location = new System.Drawing.Point(746, 8);
      this.panelControl7.Name = "panelControl7";
      this.panelControl7.Size = new System.Drawing.Size(240, 97);
      this.panelControl7.TabIndex = 32;
      // 
      // lblTemporaryCheckedOutCounter
      // 
      this.lblTemporaryCheckedOutCounter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
      this.lblTemporaryCheckedOutCounter.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.lblTemporaryCheckedOutCounter.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.lblTemporaryCheckedOutCounter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.lblTemporaryCheckedOutCounter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblTemporaryCheckedOutCounter.Location = new System.Drawing.Point(8, 54);
      this.lblTemporaryCheckedOutCounter.Name = "lblTemporaryCheckedOutCounter";
      this.lblTemporaryCheckedOutCounter.Size = new System.Drawing.Size(227, 33);
      this.lblTemporaryCheckedOutCounter.TabIndex = 23;
      this.lblTemporaryCheckedOutCounter.Text = "10";
      // 
      // lblTemporaryCheckedOut
      // 
      this.lblTemporaryCheckedOut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
      this.lblTemporaryCheckedOut.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.lblTemporaryCheckedOut.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.lblTemporaryCheckedOut.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.lblTemporaryCheckedOut.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblTemporaryCheckedOut.Location = new System.Drawing.Point(8, 14);
      this.lblTemporaryCheckedOut.Name = "lblTemporaryCheckedOut";
      this.lblTemporaryCheckedOut.Size = new System.Drawing.Size(227, 23);
      this.lblTemporaryCheckedOut.TabIndex = 22;
      this.lblTemporaryCheckedOut.Text = "Temporärt utcheckade";
      // 
      // panelControl5
      // 
      this.panelControl5.Controls.Add(this.lblBookingsCounter);
      this.panelControl5.Controls.Add(this.lblPrebooked);
      this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelControl5.Location = new System.Drawing.Point(8, 8);
      this.panelControl5.Name = "panelControl5";
      this.panelControl5.Size = new System.Drawing.Size(240, 97);
      this.panelControl5.TabIndex = 29;
      // 
      // lblBookingsCounter
      // 
      this.lblBookingsCounter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
      this.lblBookingsCounter.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.lblBookingsCounter.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.lblBookingsCounter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.lblBookingsCounter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblBookingsCounter.Location = new System.Drawing.Point(8, 54);
      this.lblBookingsCounter.Name = "lblBookingsCounter";
      this.lblBookingsCounter.Size = new System.Drawing.Size(227, 33);
      this.lblBookingsCounter.TabIndex = 20;
      this.lblBookingsCounter.Text = "10";
      // 
      // lblPrebooked
      // 
      this.lblPrebooked.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
      this.lblPrebooked.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.lblPrebooked.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.lblPrebooked.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.lblPrebooked.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblPrebooked.Location = new System.Drawing.Point(8, 14);
      this.lblPrebooked.Name = "lblPrebooked";
      this.lblPrebooked.Size = new System.Drawing.Size(227, 23);
      this.lblPrebooked.TabIndex = 19;
      this.lblPrebooked.Text = "Förbokade";
      // 
      // panelControl6
      // 
      this.panelControl6.Controls.Add(this.lblCheckedOutCounter);
      this.panelControl6.Controls.Add(this.lblCheckedOut);
      this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelControl6.Location = new System.Drawing.Point(500, 8);
      this.panelControl6.Name = "panelControl6";
      this.panelControl6.Size = new System.Drawing.Size(240, 97);
      this.panelControl6.TabIndex = 31;
      // 
      // lblCheckedOutCounter
      // 
      this.lblCheckedOutCounter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
      this.lblCheckedOutCounter.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.lblCheckedOutCounter.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.lblCheckedOutCounter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.lblCheckedOutCounter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblCheckedOutCounter.Location = new System.Drawing.Point(8, 54);
      this.lblCheckedOutCounter.Name = "lblCheckedOutCounter";
      this.lblCheckedOutCounter.Size = new System.Drawing.Size(227, 33);
      this.lblCheckedOutCounter.TabIndex = 22;
      this.lblCheckedOutCounter.Text = "10";
      // 
      // lblCheckedOut
      // 
      this.lblCheckedOut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
      this.lblCheckedOut.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.lblCheckedOut.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.lblCheckedOut.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.lblCheckedOut.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblCheckedOut.Location = new System.Drawing.Point(8, 14);
      this.lblCheckedOut.Name = "lblCheckedOut";
      this.lblCheckedOut.Size = new System.Drawing.Size(227, 23);
      this.lblCheckedOut.TabIndex = 21;
      this.lblCheckedOut.Text = "Utcheckade";
      // 
      // panelControl1
      // 
      this.panelControl1.Controls.Add(this.lblCheckedInCounter);
      this.panelControl1.Controls.Add(this.lblCheckedIn);
      this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelControl1.Location = new System.Drawing.Point(254, 8);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(240, 97);
      this.panelControl1.TabIndex = 30;
      this.panelControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl1_Paint);
      // 
      // lblCheckedInCounter
      // 
      this.lblCheckedInCounter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
      this.lblCheckedInCounter.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.lblCheckedInCounter.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.lblCheckedInCounter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.lblCheckedInCounter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblCheckedInCounter.Location = new System.Drawing.Point(8, 54);
      this.lblCheckedInCounter.Name = "lblCheckedInCounter";
      this.lblCheckedInCounter.Size = new System.Drawing.Size(227, 33);
      this.lblCheckedInCounter.TabIndex = 21;
      this.lblCheckedInCounter.Text = "10";
      // 
      // lblCheckedIn
      // 
      this.lblCheckedIn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
      this.lblCheckedIn.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.lblCheckedIn.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.lblCheckedIn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.lblCheckedIn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblCheckedIn.Location = new System.Drawing.Point(8, 14);
      this.lblCheckedIn.Name = "lblCheckedIn";
      this.lblCheckedIn.Size = new System.Drawing.Size(227, 23);
      this.lblCheckedIn.TabIndex = 20;
      this.lblCheckedIn.Text = "Incheckade";
      // 
      // xtraTabControl4
      // 
      this.xtraTabControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
      | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
      this.xtraTabControl4.Location = new System.Drawing.Point(5, 5);
      this.xtraTabControl4.Name = "xtraTabControl4";
      this.xtraTabControl4.SelectedTabPage = this.tabPageDayView;
      this.xtraTabControl4.Size = new System.Drawing.Size(1024, 792);
      this.xtraTabControl4.TabIndex = 17;
      this.xtraTabControl4.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
      this.tabPageDayView,
      this.tabPageMonthView,
      this.tabCounter});
      this.xtraTabControl4.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl4_SelectedPageChanged);
      // 
      // tabPageDayView
      // 
      this.tabPageDayView.Controls.Add(this.gcFacility);
      this.tabPageDayView.Controls.Add(this.gcDayView);
      this.tabPageDayView.Controls.Add(this.panelControl2);
      this.tabPageDayView.Controls.Add(this.chartControl2);
      this.tabPageDayView.Name = "tabPageDayView";
      this.tabPageDayView.Size = new System.Drawing.Size(1018, 764);
      this.tabPageDayView.Text = "DagsVy";
      // 
      // tabPageMonthView
      // 
      this.tabPageMonthView.Controls.Add(this.chartControl1);
      this.tabPageMonthView.Controls.Add(this.panelControl3);
      this.tabPageMonthView.Controls.Add(this.gcFacility2);
      this.tabPageMonthView.Name = "tabPageMonthView";
      this.tabPageMonthView.Size = new System.Drawing.Size(1018, 764);
      this.tabPageMonthView.Text = "Månadsvy";
      // 
      // chartControl1
      // 
      this.chartControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
      | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
      this.chartControl1.AppearanceNameSerializable = "Chameleon";
      this.chartControl1.Cursor = System.Windows.Forms.Cursors.Default;
      xYDiagram2.AxisX.VisibleInPanesSerializable = "-1";
      xYDiagram2.AxisY.Logarithmic = true;
      xYDiagram2.AxisY.LogarithmicBase = 2D;
      xYDiagram2.AxisY.VisibleInPanesSerializable = "-1";
      this.chartControl1.Diagram = xYDiagram2;
      this.chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
      this.chartControl1.Legend.UseCheckBoxes = true;
      this.chartControl1.Location = new System.Drawing.Point(10, 83);
      this.chartControl1.Name = "chartControl1";
      series5.CheckableInLegend = false;
      series5.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
      series5.Name = "Prebookings";
      sideBySideBarSeriesView5.BarWidth = 0.8D;
      series5.View = sideBySideBarSeriesView5;
      this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
      series5};
      this.chartControl1.Size = new System.Drawing.Size(998, 674);
      this.chartControl1.TabIndex = 17;
      // 
      // panelControl3
      // 
      this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
      this.panelControl3.Controls.Add(this.lblSelectedMonth);
      this.panelControl3.Controls.Add(this.lblMonthBookingsCounter);
      this.panelControl3.Controls.Add(this.lblMonthBookings);
      this.panelControl3.Controls.Add(this.simpleButton1);
      this.panelControl3.Controls.Add(this.btnCurrentMonth);
      this.panelControl3.Controls.Add(this.btnPreMonth);
      this.panelControl3.Controls.Add(this.btnNextMonth);
      this.panelControl3.Location = new System.Drawing.Point(216, 10);
      this.panelControl3.Name = "panelControl3";
      this.panelControl3.Size = new System.Drawing.Size(792, 60);
      this.panelControl3.TabIndex = 16;
      // 
      // lblSelectedMonth
      // 
      this.lblSelectedMonth.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.lblSelectedMonth.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.lblSelectedMonth.Appearance.ForeColor = System.Drawing.Color.Green;
      this.lblSelectedMonth.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lblSelectedMonth.Location = new System.Drawing.Point(316, 19);
      this.lblSelectedMonth.Name = "lblSelectedMonth";
      this.lblSelectedMonth.Size = new System.Drawing.Size(67, 23);
      this.lblSelectedMonth.TabIndex = 34;
      this.lblSelectedMonth.Text = "05/2021";
      // 
      // lblMonthBookingsCounter
      // 
      this.lblMonthBookingsCounter.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.lblMonthBookingsCounter.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.lblMonthBookingsCounter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lblMonthBookingsCounter.Location = new System.Drawing.Point(505, 18);
      this.lblMonthBookingsCounter.Name = "lblMonthBookingsCounter";
      this.lblMonthBookingsCounter.Size = new System.Drawing.Size(10, 23);
      this.lblMonthBookingsCounter.TabIndex = 33;
      this.lblMonthBookingsCounter.Text = "0";
      // 
      // lblMonthBookings
      // 
      this.lblMonthBookings.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.lblMonthBookings.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.lblMonthBookings.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lblMonthBookings.Location = new System.Drawing.Point(408, 18);
      this.lblMonthBookings.Name = "lblMonthBookings";
      this.lblMonthBookings.Size = new System.Drawing.Size(91, 23);
      this.lblMonthBookings.TabIndex = 32;
      this.lblMonthBookings.Text = "Bokningar:";
      // 
      // simpleButton1
      // 
      this.simpleButton1.AllowFocus = false;
      this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.simpleButton1.Appearance.Options.UseFont = true;
      this.simpleButton1.Image = global::evvoVo.Properties.Resources.refresh32;
      this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.simpleButton1.Location = new System.Drawing.Point(723, 10);
      this.simpleButton1.Name = "simpleButton1";
      this.simpleButton1.Size = new System.Drawing.Size(60, 40);
      this.simpleButton1.TabIndex = 7;
      this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
      // 
      // btnCurrentMonth
      // 
      this.btnCurrentMonth.AllowFocus = false;
      this.btnCurrentMonth.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.btnCurrentMonth.Appearance.Options.UseFont = true;
      this.btnCurrentMonth.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnCurrentMonth.Location = new System.Drawing.Point(10, 10);
      this.btnCurrentMonth.Name = "btnCurrentMonth";
      this.btnCurrentMonth.Size = new System.Drawing.Size(146, 40);
      this.btnCurrentMonth.TabIndex = 30;
      this.btnCurrentMonth.Text = "Aktuell månad";
      this.btnCurrentMonth.Click += new System.EventHandler(this.btnCurrentMonth_Click);
      // 
      // btnPreMonth
      // 
      this.btnPreMonth.AllowFocus = false;
      this.btnPreMonth.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.btnPreMonth.Appearance.Options.UseFont = true;
      this.btnPreMonth.Image = ((System.Drawing.Image)(resources.GetObject("btnPreMonth.Image")));
      this.btnPreMonth.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnPreMonth.Location = new System.Drawing.Point(166, 10);
      this.btnPreMonth.Name = "btnPreMonth";
      this.btnPreMonth.Size = new System.Drawing.Size(60, 40);
      this.btnPreMonth.TabIndex = 31;
      this.btnPreMonth.Click += new System.EventHandler(this.btnPreMonth_Click);
      // 
      // btnNextMonth
      // 
      this.btnNextMonth.AllowFocus = false;
      this.btnNextMonth.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.btnNextMonth.Appearance.Options.UseFont = true;
      this.btnNextMonth.Image = ((System.Drawing.Image)(resources.GetObject("btnNextMonth.Image")));
      this.btnNextMonth.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnNextMonth.Location = new System.Drawing.Point(236, 10);
      this.btnNextMonth.Name = "btnNextMonth";
      this.btnNextMonth.Size = new System.Drawing.Size(60, 40);
      this.btnNextMonth.TabIndex = 30;
      this.btnNextMonth.Click += new System.EventHandler(this.btnNextMonth_Click);
      // 
      // gcFacility2
      // 
      this.gcFacility2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.gcFacility2.AppearanceCaption.Options.UseFont = true;
      this.gcFacility2.Controls.Add(this.lueLocationMonth);
      this.gcFacility2.Location = new System.Drawing.Point(10, 10);
      this.gcFacility2.Name = "gcFacility2";
      this.gcFacility2.Size = new System.Drawing.Size(200, 60);
      this.gcFacility2.TabIndex = 5;
      this.gcFacility2.Text = "Anläggning";
      // 
      // lueLocationMonth
      // 
      this.lueLocationMonth.Location = new System.Drawing.Point(6, 31);
      this.lueLocationMonth.Name = "lueLocationMonth";
      this.lueLocationMonth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.lueLocationMonth.Properties.Appearance.Options.UseFont = true;
      this.lueLocationMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lueLocationMonth.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
      new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
      new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
      this.lueLocationMonth.Properties.DisplayMember = "description";
      this.lueLocationMonth.Properties.DropDownRows = 15;
      this.lueLocationMonth.Properties.NullText = "";
      this.lueLocationMonth.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
      this.lueLocationMonth.Properties.ValueMember = "id";
      this.lueLocationMonth.Size = new System.Drawing.Size(188, 22);
      this.lueLocationMonth.TabIndex = 37;
      this.lueLocationMonth.EditValueChanged += new System.EventHandler(this.lueLocationMonth_EditValueChanged);
      // 
      // tabCounter
      // 
      this.tabCounter.Controls.Add(this.groupControlFacilityCounters);
      this.tabCounter.Controls.Add(this.groupControlHosts);
      this.tabCounter.Controls.Add(this.groupControlVisitors);
      this.tabCounter.Controls.Add(this.groupControlPersons);
      this.tabCounter.Name = "tabCounter";
      this.tabCounter.Size = new System.Drawing.Size(1018, 764);
      this.tabCounter.Text = "Personer";
      // 
      // groupControlFacilityCounters
      // 
      this.groupControlFacilityCounters.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.groupControlFacilityCounters.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.groupControlFacilityCounters.AppearanceCaption.Options.UseFont = true;
      this.groupControlFacilityCounters.Controls.Add(this.lueLocationCounter);
      this.groupControlFacilityCounters.Location = new System.Drawing.Point(382, 413);
      this.groupControlFacilityCounters.Name = "groupControlFacilityCounters";
      this.groupControlFacilityCounters.Size = new System.Drawing.Size(236, 60);
      this.groupControlFacilityCounters.TabIndex = 8;
      this.groupControlFacilityCounters.Text = "Anläggning";
      // 
      // lueLocationCounter
      // 
      this.lueLocationCounter.Location = new System.Drawing.Point(6, 31);
      this.lueLocationCounter.Name = "lueLocationCounter";
      this.lueLocationCounter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.lueLocationCounter.Properties.Appearance.Options.UseFont = true;
      this.lueLocationCounter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lueLocationCounter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
      new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
      new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
      this.lueLocationCounter.Properties.DisplayMember = "description";
      this.lueLocationCounter.Properties.DropDownRows = 15;
      this.lueLocationCounter.Properties.NullText = "";
      this.lueLocationCounter.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
      this.lueLocationCounter.Properties.ValueMember = "id";
      this.lueLocationCounter.Size = new System.Drawing.Size(225, 22);
      this.lueLocationCounter.TabIndex = 37;
      this.lueLocationCounter.EditValueChanged += new System.EventHandler(this.lueLocationCounter_EditValueChanged);
      // 
      // groupControlHosts
      // 
      this.groupControlHosts.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.groupControlHosts.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.groupControlHosts.AppearanceCaption.Options.UseFont = true;
      this.groupControlHosts.AppearanceCaption.Options.UseTextOptions = true;
      this.groupControlHosts.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.groupControlHosts.Controls.Add(this.lblCounterHosts);
      this.groupControlHosts.Location = new System.Drawing.Point(658, 142);
      this.groupControlHosts.Name = "groupControlHosts";
      this.groupControlHosts.Size = new System.Drawing.Size(236, 177);
      this.groupControlHosts.TabIndex = 7;
      this.groupControlHosts.Text = "Besöksmottagare";
      // 
      // lblCounterHosts
      // 
      this.lblCounterHosts.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.lblCounterHosts.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.lblCounterHosts.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lblCounterHosts.Location = new System.Drawing.Point(113, 77);
      this.lblCounterHosts.Name = "lblCounterHosts";
      this.lblCounterHosts.Size = new System.Drawing.Size(20, 45);
      this.lblCounterHosts.TabIndex = 34;
      this.lblCounterHosts.Text = "0";
      // 
      // groupControlVisitors
      // 
      this.groupControlVisitors.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.groupControlVisitors.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.groupControlVisitors.AppearanceCaption.Options.UseFont = true;
      this.groupControlVisitors.AppearanceCaption.Options.UseTextOptions = true;
      this.groupControlVisitors.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.groupControlVisitors.Controls.Add(this.lblCounterVisitors);
      this.groupControlVisitors.Location = new System.Drawing.Point(382, 142);
      this.groupControlVisitors.Name = "groupControlVisitors";
      this.groupControlVisitors.Size = new System.Drawing.Size(236, 177);
      this.groupControlVisitors.TabIndex = 6;
      this.groupControlVisitors.Text = "Besökare";
      // 
      // lblCounterVisitors
      // 
      this.lblCounterVisitors.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.lblCounterVisitors.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.lblCounterVisitors.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lblCounterVisitors.Location = new System.Drawing.Point(113, 77);
      this.lblCounterVisitors.Name = "lblCounterVisitors";
      this.lblCounterVisitors.Size = new System.Drawing.Size(20, 45);
      this.lblCounterVisitors.TabIndex = 34;
      this.lblCounterVisitors.Text = "0";
      // 
      // groupControlPersons
      // 
      this.groupControlPersons.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.groupControlPersons.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.groupControlPersons.AppearanceCaption.Options.UseFont = true;
      this.groupControlPersons.AppearanceCaption.Options.UseTextOptions = true;
      this.groupControlPersons.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.groupControlPersons.Controls.Add(this.lblCounterPersons);
      this.groupControlPersons.Location = new System.Drawing.Point(102, 142);
      this.groupControlPersons.Name = "groupControlPersons";
      this.groupControlPersons.Size = new System.Drawing.Size(236, 177);
      this.groupControlPersons.TabIndex = 5;
      this.groupControlPersons.Text = "Personer";
      // 
      // lblCounterPersons
      // 
      this.lblCounterPersons.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.lblCounterPersons.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.lblCounterPersons.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lblCounterPersons.Location = new System.Drawing.Point(113, 77);
      this.lblCounterPersons.Name = "lblCounterPersons";
      this.lblCounterPersons.Size = new System.Drawing.Size(20, 45);
      this.lblCounterPersons.TabIndex = 34;
      this.lblCounterPersons.Text = "0";
      // 
      // frmAdminDashboard
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1030, 802);
      this.Controls.Add(this.xtraTabControl4);
      this.Name = "frmAdminDashboard";
      this.Text = "Dashboard";
      ((System.ComponentModel.ISupportInitialize)(this.gcFacility)).EndInit();
      this.gcFacility.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(xYDiagram)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(series)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
      this.panelControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcDayView)).EndInit();
      this.gcDayView.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
      this.panelControl7.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
      this.panelControl5.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
      this.panelControl6.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).EndInit();
      this.xtraTabControl4.ResumeLayout(false);
      this.tabPageDayView.ResumeLayout(false);
      this.tabPageMonthView.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(xYDiagram2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
      this.panelControl3.ResumeLayout(false);
      this.panelControl3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gcFacility2)).EndInit();
      this.gcFacility2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.lueLocationMonth.Properties)).EndInit();
      this.tabCounter.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupControlFacilityCounters)).EndInit();
      this.groupControlFacilityCounters.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.lueLocationCounter.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlHosts)).EndInit();
      this.groupControlHosts.ResumeLayout(false);
      this.groupControlHosts.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlVisitors)).EndInit();
      this.groupControlVisitors.ResumeLayout(false);
      this.groupControlVisitors.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlPersons)).EndInit();
      this.groupControlPersons.ResumeLayout(false);
      this.groupControlPersons.PerformLayout();
      this.ResumeLayout(false);

    }
  }
}
