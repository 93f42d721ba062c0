namespace SiteMonitor.Manage
{
    public partial class Add
    {
        protected global::System.Web.UI.WebControls.DropDownList WTypeDD;
        protected global::System.Web.UI.WebControls.DropDownList GroupDD;
        protected global::System.Web.UI.WebControls.TextBox TxtBoxName;
        protected global::System.Web.UI.WebControls.TextBox TxtBoxURL;
        protected global::System.Web.UI.WebControls.CheckBox CBoxMatchEnabled;
        protected global::System.Web.UI.WebControls.TextBox TxtBoxMatch;
        protected global::System.Web.UI.WebControls.CheckBox CBoxStatusMatchEnabled;
        protected global::System.Web.UI.WebControls.TextBox TxtBoxStatusCodeMatch;
        protected global::System.Web.UI.WebControls.TextBox TxtBoxCheck;
        protected global::System.Web.UI.WebControls.DropDownList ddlHTTPVerb;
        protected global::System.Web.UI.WebControls.TextBox tBoxContentType;
        protected global::System.Web.UI.WebControls.TextBox tBoxHeaders;
        protected global::System.Web.UI.WebControls.TextBox tBoxSendData;
        protected global::System.Web.UI.WebControls.TextBox TxtBoxUser;
        protected global::System.Web.UI.WebControls.TextBox TxtBoxPass;
        protected global::System.Web.UI.WebControls.CheckBox CBoxEmailEnabled;
        protected global::System.Web.UI.WebControls.TextBox TxtBoxEmailAdditional;
        protected global::System.Web.UI.WebControls.CheckBox CBoxSMSEnabled;
        protected global::System.Web.UI.WebControls.TextBox TxtBoxSMSAdditional;
        protected global::System.Web.UI.WebControls.Button Submit;
        protected global::System.Web.UI.WebControls.Literal ltmsg;
    }
}
