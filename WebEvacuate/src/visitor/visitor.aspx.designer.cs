namespace WebEvacuate.visitor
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
        protected global::System.Web.UI.WebControls.Label lbllanTime;
        protected global::System.Web.UI.WebControls.Label lblTime;
        protected global::System.Web.UI.WebControls.Label lbllanName;
        protected global::System.Web.UI.WebControls.Label lblName;
        protected global::System.Web.UI.WebControls.Label lblQuestion;
        protected global::System.Web.UI.HtmlControls.HtmlInputRadioButton radio1;
        protected global::System.Web.UI.WebControls.Label radioTextYes;
        protected global::System.Web.UI.HtmlControls.HtmlInputRadioButton radio2;
        protected global::System.Web.UI.WebControls.Label radioTextNo;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCh1;
        protected global::System.Web.UI.WebControls.Label lblQuestion2;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox checkOutside;
        protected global::System.Web.UI.WebControls.Label lblcheck;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hid;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hidln;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hidupdsta;
        protected global::System.Web.UI.WebControls.Button btnSubmit;
    }
}
