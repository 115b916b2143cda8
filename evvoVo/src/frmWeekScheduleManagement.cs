namespace evvoVo
{
    /// <summary>
    /// List of the week schedules; opens frmWeekSchedule.EditWeekSchedule (its delete is in the editor).
    /// </summary>
    public class frmWeekScheduleManagement : ManagementForm
    {
        public frmWeekScheduleManagement()
        {
            this.Text = "Veckoscheman";
            SetColumns("facility_name", "Anläggning", "description", "Namn");
        }

        protected override string SelectSql
        {
            get { return "select id, description, facility, (select description from locations l where l.id = facility) as facility_name from week_schedules order by description"; }
        }

        protected override void OpenItem(int id)
        {
            frmWeekSchedule.EditWeekSchedule(id);
        }
    }
}
