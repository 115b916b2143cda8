namespace evvoVo
{
    /// <summary>
    /// Settings panel "Database backup" (its menu item is hidden by frmFileSettings).
    /// </summary>
    public class ucFileSettingsDataBase : LinksUserControl
    {
        public ucFileSettingsDataBase()
        {
            this.Name = "ucFileSettingsDataBase";
            AddLink("Databas backup", "QUALATRA.Data+frmBackup");
        }
    }
}
