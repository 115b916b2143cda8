namespace elvaFen
{
    public partial class visitors
    {
        protected global::System.Web.UI.WebControls.Label accountsSearchField;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl fliterFacility;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFacility;
        protected global::System.Web.UI.HtmlControls.HtmlSelect cbLocations;
        protected global::System.Web.UI.WebControls.Label lblDateFrom;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtDateFrom;
        protected global::System.Web.UI.WebControls.Label lblDateTo;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtDateTo;
        protected global::System.Web.UI.WebControls.Label lblShowLatest;
        protected global::System.Web.UI.HtmlControls.HtmlSelect comboShow;
        protected global::System.Web.UI.WebControls.Button btnSearch;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden IsbtnClicked;
        protected global::System.Web.UI.WebControls.Label lblVisitor;
        protected global::System.Web.UI.WebControls.TextBox txtVisitor;
        protected global::System.Web.UI.WebControls.Label lblVisitorCompany;
        protected global::System.Web.UI.WebControls.TextBox txtVisitorCompany;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.TextBox txtTelephone;
        protected global::System.Web.UI.WebControls.Label lblMobilePhone;
        protected global::System.Web.UI.WebControls.TextBox txtMobilePhone;
        protected global::System.Web.UI.WebControls.Label lblEmail;
        protected global::System.Web.UI.WebControls.TextBox txtEmail;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell locationHeader;
        protected global::System.Web.UI.WebControls.Repeater _Visits;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell locationFooter;
    }
}
