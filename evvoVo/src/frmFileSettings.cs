/*
 * Builds a settings screen with a navigation bar on the left and one tab page on the right. Each
 * bar item carries a Tag string naming a panel. A click passes that tag to SetUC, which creates
 * the matching user control, sets the tab caption from a resource string and puts the control on
 * the tab page as its only child. The constructor hides some items by rule and opens the
 * facilities panel first.
 */
using System;
using System.Windows.Forms;
using QUALATRA.Core;

namespace evvoVo
{
    /* APPL / SYSTEM PARAMETERS / Application parameters
     * -------------------------------------------------
     * This screen sets up various application parameters.
     * 
     * nbiCustomers -> ucFileSettingsCustomers
     * nbiDatabase -> ucFileSettingsDataBase
     * nbiUsersRights -> ucFileSettingsRights     
     */

    public partial class frmFileSettings : _PrototypeForm
    {
        /// <summary>
        /// InitializeComponent has to run before the lines below, because they use the controls it
        /// creates.
        /// </summary>
        public frmFileSettings()
        {
            InitializeComponent();

            // Sets default caption
            tabPageSystemParametersCaption.Text = Resources.GetString("nbiFacilities").ToString();

            // Hides fields intentionaly disabled
            nbiDatabase.Visible = false;
            nbiCompanySettings.Visible = false;

            // Hides generell settings for lower user levels
            if (Users.CurrentUser.UserType != 100)
            {
                // Only a UserType of exactly 100 keeps the item visible, so a value such as 50 or
                // 200 hides it.
                nbiGenerellSettings.Visible = false;
            }

            // Use resource file for default tabTitle
            string pageTitle = "";
            string controlName = Resources.GetString("nbiFacilities").ToString();            
            try
            {
                // If this resource lookup throws, pageTitle stays empty and the facilities panel
                // still loads below.
                pageTitle = Resources.GetString("frmFileSettings").ToString() + " >> " + controlName;
            }
            catch
            {
                // Do nothing
            }
            // This tag must match a case label in SetUC, or no panel is loaded.
            SetUC(pageTitle, "ucFileSettingsFacilities");
        }

        /// <summary>
        /// Each call creates a new instance of the chosen control, so a panel's state is not kept
        /// when the user leaves it and comes back.
        /// </summary>
        private void SetUC(string header, string tag)
        {                               
            gcSystemParametersCurrentCaption.Text = "";

            System.Windows.Forms.UserControl uc = null;
            System.Windows.Forms.Form frm = null;

            // The case labels must equal the Tag strings set on the bar items in the designer. The
            // mapping is not always by name: the "ucFileSettingsCompany" tag on
            // nbiClientsTerminals creates ucFileSettingsGeneral, and the hotel panel takes its
            // caption from the "nbiHotel" key.
            switch (tag)
            {
                case "ucFileSettingsHotel":                    
                    uc = new ucFileSettingsHotel();
                    tabPageSystemParametersCaption.Text = Resources.GetString("nbiHotel").ToString();
                    break;

                case "ucFileSettingsRights":                    
                    uc = new ucFileSettingsRights();
                    tabPageSystemParametersCaption.Text = Resources.GetString("nbiUsersRights").ToString();
                    break;

                case "ucFileSettingsDataBase":                    
                    uc = new ucFileSettingsDataBase();
                    tabPageSystemParametersCaption.Text = Resources.GetString("nbiDatabase").ToString();
                    break;

                case "ucFileSettingsCustomers":                    
                    uc = new ucFileSettingsCustomers();
                    tabPageSystemParametersCaption.Text = Resources.GetString("nbiCustomers").ToString();
                    break;

                case "ucFileSettingsCompany":                    
                    uc = new ucFileSettingsGeneral();
                    tabPageSystemParametersCaption.Text = Resources.GetString("nbiClientsTerminals").ToString();
                    break;

                case "ucFileSettingsFacilities":                    
                    uc = new ucFileSettingsFacilities();
                    tabPageSystemParametersCaption.Text = Resources.GetString("nbiFacilities").ToString();
                    break;

                case "ucFileSettingsAccessRights":
                    uc = new ucFileSettingsAccessRights();
                    tabPageSystemParametersCaption.Text = Resources.GetString("nbiAccessRights").ToString();
                    break;

                case "ucFileSettingsTemplates":
                    uc = new ucFileSettingsTemplates();
                    tabPageSystemParametersCaption.Text = Resources.GetString("nbiTemplates").ToString();
                    break;

                case "ucSettingsProgram":
                    uc = new ucSettingsProgram();
                    tabPageSystemParametersCaption.Text = Resources.GetString("nbiGenerellSettings").ToString();
                    break;

                case "ucSettingsSkins":
                    uc = new ucSettingsSkins();
                    tabPageSystemParametersCaption.Text = Resources.GetString("nbiThemes").ToString();
                    break;

            }

            if (uc != null)
            {
                uc.Dock = DockStyle.Fill;
                // Clearing before adding keeps exactly one panel on the tab page. Without it, the
                // previous docked panel would stay beside the new one.
                tabPageSystemParametersCaption.Controls.Clear();
                tabPageSystemParametersCaption.Controls.Add(uc);
            }
            else
            {
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.Dock = DockStyle.Fill;
                tabPageSystemParametersCaption.Controls.Clear();
                tabPageSystemParametersCaption.Controls.Add(frm);
                frm.Visible = true;
            }
        }

        private void navBarControl1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                // The Tag of the clicked item picks the panel. A null Tag makes ToString throw;
                // the catch below swallows it, so the click has no effect.
                string tag = e.Link.Item.Tag.ToString();
                // For example, group "Systemparametrar" and link "Anläggningar" give
                // "Systemparametrar >> Anläggningar".
                string headerTitle = navBarControl1.ActiveGroup.Caption.Trim() + " >> " + e.Link.Caption;
                SetUC(headerTitle, tag);
            }
            catch
            { 
                // Do nothing.
            }
        }
    }
}
