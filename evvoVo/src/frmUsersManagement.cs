namespace evvoVo
{
    /// <summary>
    /// List of the user accounts; opens frmUserEdit.EditUser for a new user of the type chosen in
    /// frmChooseUserType, or for the chosen account. Its delete is in the editor.
    /// </summary>
    public class frmUsersManagement : ManagementForm
    {
        public frmUsersManagement()
        {
            this.Text = "Användare";
            SetColumns("username", "Användarnamn", "fullname", "Namn", "groupname", "Grupp", "enabled", "Aktiv");
        }

        protected override string SelectSql
        {
            get { return "select id, username, fullname, enabled, (select top 1 groupname from usergroups g where g.groupnumber = u.usergroup) as groupname from users u order by username"; }
        }

        protected override string FacilityColumn
        {
            get { return ""; }
        }

        protected override void OpenItem(int id)
        {
            int userType = id > 0 ? (int)QUALATRA.metrixHotel.Vars.Variables.UserTypes.CLIENT_USER : frmChooseUserType.GetUserType();
            if (userType >= 0)
                frmUserEdit.EditUser(id > 0 ? id.ToString() : "", userType);
        }
    }
}
