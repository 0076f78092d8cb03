namespace EPiServer.MarketingAutomationIntegration.ExactTarget.Views.ExactTarget.Admin
{
    public partial class Settings
    {
        protected global::System.Web.UI.WebControls.PlaceHolder uxSettings;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pErrorMessage;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pStatusMessage;
        protected global::System.Web.UI.WebControls.Label lblUserName;
        protected global::System.Web.UI.WebControls.TextBox uxUserName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator userNamerequired;
        protected global::System.Web.UI.WebControls.Label lblPassword;
        protected global::System.Web.UI.WebControls.TextBox uxPassword;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator passwordRequired;
        protected global::System.Web.UI.WebControls.Label lblInstance;
        protected global::System.Web.UI.WebControls.TextBox uxInstance;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator instanceRequired;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dDESection;
        protected global::System.Web.UI.WebControls.Label lblDataExtensionFolders;
        protected global::System.Web.UI.WebControls.DropDownList uxDataExtensionFolders;
        protected global::System.Web.UI.WebControls.Button uxDEFolderIdSave;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pFolderIdSavedMessage;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pFolderIdErrorMessage;
        protected global::System.Web.UI.WebControls.Button uxSave;
    }
}
