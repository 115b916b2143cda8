namespace elvaFen
{
    public partial class visit
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pageMessage;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divOrganizer;

        protected global::System.Web.UI.WebControls.TextBox txtOrganizer;

        protected global::System.Web.UI.WebControls.TextBox txtMobile;

        protected global::System.Web.UI.HtmlControls.HtmlInputText exampleInputEmail2;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFacility;

        protected global::System.Web.UI.HtmlControls.HtmlSelect cbLocations;

        protected global::System.Web.UI.HtmlControls.HtmlInputText datepicker;

        protected global::System.Web.UI.HtmlControls.HtmlInputText pretimepicker;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl ToDateDate;

        protected global::System.Web.UI.HtmlControls.HtmlInputText datepickerTo;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl ToDateTime;

        protected global::System.Web.UI.HtmlControls.HtmlInputText pretimepickerTo;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divSubject;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl mandatorySubject;

        protected global::System.Web.UI.WebControls.TextBox txtSubject;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPlace;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl mandatoryLocation;

        protected global::System.Web.UI.WebControls.TextBox txtPlace;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divInformation;

        protected global::System.Web.UI.HtmlControls.HtmlTextArea vnotes;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden vid;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hemail;

        protected global::System.Web.UI.UpdatePanel UpdatePanel2;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl mobile_mandatory;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl email_mandatory;

        protected global::System.Web.UI.WebControls.Repeater _Accounts;

        protected global::System.Web.UI.WebControls.Button btnAddVisitor;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl mandatoryInfo;

        protected global::System.Web.UI.WebControls.Button btnSubmit;

        protected global::System.Web.UI.WebControls.Button btnDelete;

        protected global::System.Web.UI.WebControls.Label producteditMesssageText;
    }
}
