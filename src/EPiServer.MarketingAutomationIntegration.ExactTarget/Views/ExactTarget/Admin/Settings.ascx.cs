/*
 * Code-behind of the ExactTarget admin settings control, which edits the active provider's
 * credentials and its data extension folder. Page_Load runs before either click handler. It fills
 * ExactTargetSettings from the active provider and shows the folder section only when a user name
 * and instance are already stored; the handlers then work on that object. Saving credentials goes
 * through the provider's SaveSettings and rebinds the folder list, while the second button saves
 * only the chosen folder id. Both handlers report failures by showing the exception message in a
 * paragraph on the page.
 */
using EPiServer.Core;
using EPiServer.MarketingAutomationIntegration.Core;
using EPiServer.MarketingAutomationIntegration.ExactTarget.Contracts.DataClasses;
using EPiServer.MarketingAutomationIntegration.ExactTarget.Contracts.Interfaces;
using EPiServer.MarketingAutomationIntegration.ExactTarget.Framework;
using EPiServer.MarketingAutomationIntegration.Helpers;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;

namespace EPiServer.MarketingAutomationIntegration.ExactTarget.Views.ExactTarget.Admin
{
    /// <summary>
    /// Class SettingsPage.
    /// </summary>
    /// <seealso cref="System.Web.UI.UserControl" />
    public partial class Settings : UserControlBase
    {
        /// <summary>
        /// The context
        /// </summary>
        private ExactTargetProvider CurrentProvider
        {
            // Null when the active provider is not an ExactTargetProvider.
            get { return WorkingContext.Current.ActiveProvider as ExactTargetProvider; }
        }

        /// <summary>
        /// Refilled on every Page_Load from the provider; null when no ExactTarget settings are
        /// stored, which uxSave_OnClick treats as a first save.
        /// </summary>
        public ExactTargetSettings ExactTargetSettings { get; set; }
        public ExactTargetManager ETManager;

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected void Page_Load(object sender, EventArgs e)
        {            
            // A new manager is made on every request. DataBindDataExtensionFolders uses it, so
            // that method must run after this line.
            ETManager = new ExactTargetManager();
            
            ExactTargetSettings = CurrentProvider.Settings as ExactTargetSettings;
            // The password is not checked: a user name and instance are enough to show the folder
            // section. The password box is not filled in here.
            if (ExactTargetSettings != null && !string.IsNullOrEmpty(ExactTargetSettings.UserName) && !string.IsNullOrEmpty(ExactTargetSettings.Instance)) {
                uxUserName.Text = ExactTargetSettings.UserName;
                uxInstance.Text = ExactTargetSettings.Instance;
                dDESection.Visible = true;
                // Binding only on the first load means postbacks keep the items and selection
                // posted from the page, which the click handlers then read.
                if (!this.Page.IsPostBack)
                {
                    DataBindDataExtensionFolders();
                }
                uxDEFolderIdSave.Enabled = true;
                pFolderIdSavedMessage.Visible = false;
                if (!this.Page.IsPostBack && !string.IsNullOrWhiteSpace(ExactTargetSettings.DataExtensionFolderId))
                {
                    // Runs on first load only, so a folder chosen on a postback is the one saved. A
                    // saved value that is no longer in the list makes SelectedValue throw.
                    uxDataExtensionFolders.SelectedValue = ExactTargetSettings.DataExtensionFolderId;
                }
                uxDEFolderIdSave.Enabled = true;
            }
            else {
                // Without stored credentials, only the credential fields are shown.
                dDESection.Visible = false;
            }
            //Translations
            this.lblUserName.Text = Translate("/EPiServer/exacttarget/admin/lblUserName");
            this.lblPassword.Text = Translate("/EPiServer/exacttarget/admin/lblPassword");
            this.lblInstance.Text = Translate("/EPiServer/exacttarget/admin/lblInstance");
            this.lblDataExtensionFolders.Text = Translate("/EPiServer/exacttarget/admin/lblDataExtensionFolders");
            this.uxSave.Text = Translate("/EPiServer/exacttarget/admin/savebtn");
            this.uxDEFolderIdSave.Text = Translate("/EPiServer/exacttarget/admin/savebtn");
            uxSettings.Visible = true;
        }
        /// <summary>
        /// Handles the OnClick event of the uxSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>        
        protected void uxSave_OnClick(object sender, EventArgs e)
        {
            // Both messages are hidden first, so only the outcome of this click is shown.
            pErrorMessage.Visible = false;
            pStatusMessage.Visible = false;
            // IsValid reflects the required-field validators on user name, password and instance.
            if (this.Page.IsValid)
            {
                try
                {
                    bool isETUserValuesChanged = false;
                    bool isNewETSettings = false;
                    // No stored settings yet: start from empty values, so the comparison below
                    // always counts as a change.
                    if (ExactTargetSettings == null)
                    {
                        ExactTargetSettings = new ExactTargetSettings()
                        {
                            UserName = string.Empty,
                            Password = string.Empty,
                            Instance = string.Empty
                        };
                        isNewETSettings = true;
                    }
                    // User name and instance are compared ignoring case, the password exactly. For
                    // example, changing only "Admin" to "admin" saves nothing, while any password
                    // difference saves all three fields.
                    if (isNewETSettings || string.IsNullOrEmpty(ExactTargetSettings.UserName) || string.IsNullOrEmpty(ExactTargetSettings.Password) || string.IsNullOrEmpty(ExactTargetSettings.Instance) || ExactTargetSettings.UserName.ToLower() != uxUserName.Text.ToLower() || ExactTargetSettings.Password != uxPassword.Text || ExactTargetSettings.Instance.ToLower() != uxInstance.Text.ToLower())
                    {
                        ExactTargetSettings.UserName = uxUserName.Text;
                        ExactTargetSettings.Password = uxPassword.Text;
                        ExactTargetSettings.Instance = uxInstance.Text;
                        ExactTargetSettings.LastUpdated = DateTime.Now;
                        isETUserValuesChanged = true;
                    }
                    if (isETUserValuesChanged)
                    {
                        // Save provider settings
                        CurrentProvider.SaveSettings(ExactTargetSettings);
                        // After a successful save, the folder list is rebound and the folder
                        // section shown. If SaveSettings throws, these steps are skipped and the
                        // catch shows the error.
                        DataBindDataExtensionFolders();
                        dDESection.Visible = true;
                        uxDEFolderIdSave.Enabled = true;
                        pFolderIdSavedMessage.Visible = false;
                    }
                    // The status message is shown even when nothing changed and nothing was saved.
                    uxSettings.Visible = true;
                    pStatusMessage.Visible = true;
                    pErrorMessage.Visible = false;
                }
                catch (Exception ex)
                {
                    pErrorMessage.Visible = true;
                    // The exception's own message text is what the admin sees.
                    pErrorMessage.InnerText = ex.Message;
                }
            }

        }
        /// <summary>
        /// Handles the OnClick event of the uxDEFolderIdSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>        
        protected void uxDEFolderIdSave_OnClick(object sender, EventArgs e)
        {
            // Relies on ExactTargetSettings having been filled by Page_Load, which happens only
            // when stored settings exist.
            pFolderIdErrorMessage.Visible = false;
            pFolderIdSavedMessage.Visible = false;
            pStatusMessage.Visible = false;
            try
            {
                // The dropdown value is the folder key bound in DataBindDataExtensionFolders. The
                // whole settings object, credentials included, is then passed to SaveSettings
                // again.
                ExactTargetSettings.DataExtensionFolderId = uxDataExtensionFolders.SelectedValue;
                CurrentProvider.SaveSettings(ExactTargetSettings);
                pFolderIdSavedMessage.Visible = true;
                pFolderIdErrorMessage.Visible = false;
            }
            catch (Exception ex)
            {
                pFolderIdErrorMessage.Visible = true;
                pFolderIdErrorMessage.InnerText = ex.Message;
            }
        }
        
        /// <summary>
        /// Binds the data extension folders to the drop-down list.
        /// </summary>
        private void DataBindDataExtensionFolders()
        {
            // Each pair's Key becomes the option value that is saved as DataExtensionFolderId, and
            // its Value becomes the text shown.
            List<KeyValuePair<string,string>> dataExtensionsFolders = ETManager.GetDataExtensionFolders();
            uxDataExtensionFolders.DataSource = dataExtensionsFolders;
            uxDataExtensionFolders.DataTextField = "Value";
            uxDataExtensionFolders.DataValueField = "Key";
            uxDataExtensionFolders.DataBind();
        }
    }
}
