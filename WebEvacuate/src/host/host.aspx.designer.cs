namespace WebEvacuate.host
{
    public partial class host
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::AjaxControlToolkit.ToolkitScriptManager toolkitScriptManager1;

        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pageError;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl visitInfo;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl shortcutsBox;

        protected global::System.Web.UI.WebControls.Label lblCaption;

        protected global::System.Web.UI.WebControls.Label lbllanName;

        protected global::System.Web.UI.WebControls.Label lblName;

        protected global::System.Web.UI.WebControls.Label lbllanTime;

        protected global::System.Web.UI.WebControls.Label lblTime;

        protected global::System.Web.UI.WebControls.Label colHeaderVisitor;

        protected global::System.Web.UI.WebControls.Label colInfo;

        protected global::System.Web.UI.WebControls.Label colAction;

        protected global::System.Web.UI.WebControls.Repeater _Visitors;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hid;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hidln;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hidamp;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hidnbo;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hidsa;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hidupd;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hidupdsta;
    }
}
