namespace evvoVo
{
    /// <summary>
    /// Settings panel "Users / Rights": the user accounts and the rights of each user group.
    /// </summary>
    public class ucFileSettingsRights : LinksUserControl
    {
        public ucFileSettingsRights()
        {
            this.Name = "ucFileSettingsRights";
            AddLink("Användare", "frmUsersManagement");
            AddLink("Rättigheter per användargrupp", "frmUsersPermissions");
        }
    }
}
