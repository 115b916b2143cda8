namespace MelvaLor
{
    public partial class visitor
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::AjaxControlToolkit.ToolkitScriptManager toolkitScriptManager1;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pageError;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl visitInfo;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl shortcutsBox;
        protected global::System.Web.UI.WebControls.Label lblCaption;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divName;
        protected global::System.Web.UI.WebControls.Label lblName;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl asteriskName;
        protected global::System.Web.UI.WebControls.TextBox txtName;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCompany;
        protected global::System.Web.UI.WebControls.Label lblCompany;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl asteriskCompany;
        protected global::System.Web.UI.WebControls.TextBox txtCompany;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCarplate;
        protected global::System.Web.UI.WebControls.Label lblCarplate;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl asteriskCarplate;
        protected global::System.Web.UI.WebControls.TextBox txtCarplate;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divMobile;
        protected global::System.Web.UI.WebControls.Label lblMobile;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl asteriskMobile;
        protected global::System.Web.UI.WebControls.TextBox txtMobile;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divEmail;
        protected global::System.Web.UI.WebControls.Label lblEmail;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl asteriskMail;
        protected global::System.Web.UI.WebControls.TextBox txtEmail;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divExtra1;
        protected global::System.Web.UI.WebControls.Label lblExtra1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl asteriskF1;
        protected global::System.Web.UI.WebControls.TextBox txtExtra1;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divExtra2;
        protected global::System.Web.UI.WebControls.Label lblExtra2;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl asteriskF2;
        protected global::System.Web.UI.WebControls.TextBox txtExtra2;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divExtra3;
        protected global::System.Web.UI.WebControls.Label lblExtra3;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl asteriskF3;
        protected global::System.Web.UI.WebControls.TextBox txtExtra3;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divExtra4;
        protected global::System.Web.UI.WebControls.Label lblExtra4;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl asteriskF4;
        protected global::System.Web.UI.WebControls.TextBox txtExtra4;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divExtra5;
        protected global::System.Web.UI.WebControls.Label lblExtra5;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl asteriskF5;
        protected global::System.Web.UI.WebControls.TextBox txtExtra5;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divExtra6;
        protected global::System.Web.UI.WebControls.Label lblExtra6;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl asteriskF6;
        protected global::System.Web.UI.WebControls.TextBox txtExtra6;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divExtra7;
        protected global::System.Web.UI.WebControls.Label lblExtra7;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl asteriskF7;
        protected global::System.Web.UI.WebControls.TextBox txtExtra7;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divExtra8;
        protected global::System.Web.UI.WebControls.Label lblExtra8;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl asteriskF8;
        protected global::System.Web.UI.WebControls.TextBox txtExtra8;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divExtra9;
        protected global::System.Web.UI.WebControls.Label lblExtra9;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl asteriskF9;
        protected global::System.Web.UI.WebControls.TextBox txtExtra9;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divExtra10;
        protected global::System.Web.UI.WebControls.Label lblExtra10;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl asteriskF10;
        protected global::System.Web.UI.WebControls.TextBox txtExtra10;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divWifi;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox checkWifi;
        protected global::System.Web.UI.WebControls.Label lblWifi;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCh1;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox check1;
        protected global::System.Web.UI.WebControls.Label lblcheck1;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCh2;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox check2;
        protected global::System.Web.UI.WebControls.Label lblcheck2;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCh3;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox check3;
        protected global::System.Web.UI.WebControls.Label lblcheck3;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCh4;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox check4;
        protected global::System.Web.UI.WebControls.Label lblcheck4;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCh5;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox check5;
        protected global::System.Web.UI.WebControls.Label lblcheck5;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCh6;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox check6;
        protected global::System.Web.UI.WebControls.Label lblcheck6;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCh7;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox check7;
        protected global::System.Web.UI.WebControls.Label lblcheck7;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCh8;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox check8;
        protected global::System.Web.UI.WebControls.Label lblcheck8;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCh9;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox check9;
        protected global::System.Web.UI.WebControls.Label lblcheck9;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCh10;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox check10;
        protected global::System.Web.UI.WebControls.Label lblcheck10;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCh11;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox check11;
        protected global::System.Web.UI.WebControls.Label lblcheck11;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCh12;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox check12;
        protected global::System.Web.UI.WebControls.Label lblcheck12;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCh13;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox check13;
        protected global::System.Web.UI.WebControls.Label lblcheck13;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCh14;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox check14;
        protected global::System.Web.UI.WebControls.Label lblcheck14;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCh15;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox check15;
        protected global::System.Web.UI.WebControls.Label lblcheck15;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divAcceptGDPR;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox checkAcceptGDPR;
        protected global::System.Web.UI.WebControls.Label lblAcceptGDPR;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divAcceptNDA;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox checkAcceptNDA;
        protected global::System.Web.UI.WebControls.Label lblAcceptNDA;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hid;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden ag;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden an;
        protected global::System.Web.UI.WebControls.Button btnSubmit;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden csmsk;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden csmskcid;
    }
}
