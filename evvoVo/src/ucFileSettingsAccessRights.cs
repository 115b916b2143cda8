namespace evvoVo
{
    /// <summary>
    /// Settings panel "Visitor Access Rights": the visitor categories and their access groups.
    /// </summary>
    public class ucFileSettingsAccessRights : LinksUserControl
    {
        public ucFileSettingsAccessRights()
        {
            this.Name = "ucFileSettingsAccessRights";
            AddLink("Besökskategorier", "frmVisitorGroupsManagement");
        }
    }
}
