using Episerver.Marketing.Connector.Framework;
using Episerver.Marketing.Connector.Framework.Data;
using Episerver.Marketing.Connector.Framework.UI;
using EPiServer.Framework.Localization;
using EPiServer.PlugIn;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Episerver.Marketing.Connector.ExactTarget.Views.Admin
{
    /// <summary>
    /// Code behind the connector settings under the admin section.
    /// </summary>
    public class SettingsControl : MarketingConnectorSettingsControl
    {
        private ConnectorCredentials currentCredentials;

        protected HtmlGenericControl controlDescription;
        protected Label lblConnectorName;
        protected Label lblConnectorNameRequired;
        protected Label lblUserName;
        protected TextBox uxUserName;
        protected Label lblUserNameRequired;
        protected Label lblPassword;
        protected TextBox uxPassword;
        protected Label lblPasswordRequired;
        protected Label lblInstance;
        protected TextBox uxInstance;
        protected Label lblInstanceRequired;
        protected HtmlGenericControl dDESection;
        protected Label lblDataExtensionFolders;
        protected DropDownList uxDataExtensionFolders;
        protected Button uxDEFolderIdSave;
        protected HtmlGenericControl pFolderIdSavedMessage;
        protected HtmlGenericControl pFolderIdErrorMessage;

        /// <summary>
        /// Data is loaded in PreRender, after the click handlers have run, so SaveClick and
        /// FolderIdSaveClick load the stored credentials themselves.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            try
            {
                // An exception while loading credentials, binding folders or setting labels is
                // shown in the error message, and the page renders with whatever was filled in
                // before the failure.
                SetData(Connector as ExactTargetConnector);
            }
            catch (Exception ex)
            {
                pErrorMessage.Visible = true;
                pErrorMessage.InnerText = ex.Message;
            }
        }

        /// <summary>
        /// Handles the click event for the Save button of the ExactTarget Marketing Connector account Settings.aspx page. 
        /// </summary>
        /// <param name="sender">[IN] The control that fires this event.</param>
        /// <param name="e">[IN] Event args passes from the sender.</param>
        protected void SaveClick(object sender, EventArgs e)
        {
            pErrorMessage.Visible = false;
            pStatusMessage.Visible = false;
            // The stored credentials, when there are any, are updated so that the fields they hold
            // beside the account, such as the folder, are kept.
            currentCredentials = currentCredentials ?? new MarketingConnectorManager().GetConnectorCredentials(Connector.Id.ToString(), Connector.InstanceId.ToString());

            if (HasValidFields())
            {
                try
                {
                    bool isNewCredential = false;
                    bool credentialChanged = false;
                    //check for no credential, init if so
                    if (currentCredentials == null)
                    {
                        // Keys are added to CredentialFields only in the changed-credentials
                        // branch below, which a new record always enters because isNewCredential
                        // short-circuits the key lookups.
                        currentCredentials = new ConnectorCredentials()
                        {
                            ConnectorName = uxConnectorName.Text,
                            ConnectorId = Connector.Id,
                            ConnectorInstanceId = Connector.InstanceId,
                            CredentialFields = new Dictionary<string, object>()
                        };
                        isNewCredential = true;
                    }
                    //check for null, empty or changed credentials
                    if (isNewCredential ||
                        (string.IsNullOrEmpty(currentCredentials.CredentialFields["UserName"].ToString()) ||
                        string.IsNullOrEmpty(currentCredentials.CredentialFields["Password"].ToString()) ||
                        string.IsNullOrEmpty(currentCredentials.CredentialFields["Instance"].ToString())) ||
                        currentCredentials.CredentialFields["UserName"].ToString().ToLower() !=
                            uxUserName.Text.ToLower() ||
                        currentCredentials.CredentialFields["Password"].ToString() != uxPassword.Text ||
                        currentCredentials.CredentialFields["Instance"].ToString().ToLower() !=
                            uxInstance.Text.ToLower())
                    {
                        //set
                        currentCredentials.CredentialFields["UserName"] = uxUserName.Text;
                        currentCredentials.CredentialFields["Password"] = uxPassword.Text;
                        currentCredentials.CredentialFields["Instance"] = uxInstance.Text;
                        credentialChanged = true;
                    }

                    // When nothing changed, no test or store happens here, yet the success message
                    // still shows and base.SaveClick still runs.
                    if (credentialChanged)
                    {
                        MarketingConnectorManager manager = new MarketingConnectorManager();

                        //test out credentials to make sure they're good and throw back exception if not.
                        (Connector as ExactTargetConnector).TestCredentials(currentCredentials);

                        // The folder list is fetched only after a successful save, so the
                        // drop-down reflects the credentials just stored.
                        if (manager.SaveConnectorCredentials(currentCredentials))
                        {
                            DataBindDataExtensionFolders();
                            dDESection.Visible = true;
                            pFolderIdSavedMessage.Visible = false;
                        }
                        else
                        {
                            throw new ApplicationException(LocalizationService.Current.GetString("/episerver/exacttarget/admin/savefailed"));
                        }
                    }

                    pStatusMessage.InnerText = LocalizationService.Current.GetString("/episerver/exacttarget/admin/savesuccessfully");
                    controlDescription.InnerText = LocalizationService.Current.GetString("/EPiServer/exacttarget/admin/controldescription") + " " + uxConnectorName.Text;
					pStatusMessage.Visible = true;
				    pErrorMessage.Visible = false;
					// The base save runs last, only after the credentials above were tested and
					// stored without throwing.
					base.SaveClick();
                }
                catch (Exception ex)
                {
                    pErrorMessage.Visible = true;

                    //Commonly this error can occur if the passed credentials fail.
                    pErrorMessage.InnerText = ex.Message;
                }
            }
        }

        /// <summary>
        /// Handle the save event of the DataExtension Folder name and id.
        /// </summary>
        /// <param name="sender">[IN] The control that fires this event.</param>
        /// <param name="e">[IN] Event args passes from the sender.</param>
        protected void FolderIdSaveClick(object sender, EventArgs e)
        {
            pFolderIdErrorMessage.Visible = false;
            pFolderIdSavedMessage.Visible = false;
            pStatusMessage.Visible = false;

            // The folder save requires the same filled-in fields as the credential save even
            // though only the folder selection is stored.
            if (HasValidFields())
            {
                try
                {
                    //check for no credential, attempt to retrieve from db
                    if (currentCredentials == null)
                    {
                        // If no stored credentials exist this yields whatever the manager returns
                        // for a missing record, and the indexer below then fails into the catch.
                        currentCredentials = new MarketingConnectorManager().GetConnectorCredentials(Connector.Id.ToString(), Connector.InstanceId.ToString());
                    }

                    //set
                    currentCredentials.CredentialFields["DataExtensionFolderId"] = uxDataExtensionFolders.SelectedValue;
                    // Saving the folder rewrites the whole credential record, so the user name,
                    // password and instance held in currentCredentials are stored again with it.
                    if (!new MarketingConnectorManager().SaveConnectorCredentials(currentCredentials))
                    {
                        throw new ApplicationException(LocalizationService.Current.GetString("/episerver/exacttarget/admin/savefailed"));
                    }

                    pFolderIdSavedMessage.InnerText = LocalizationService.Current.GetString("/episerver/exacttarget/admin/folderIdsavedsuccessfully"); 

					pFolderIdSavedMessage.Visible = true;
				    pFolderIdErrorMessage.Visible = false;
					// The saved event is raised only after the store call reports success.
					RaiseConnectorSaved();
                }
                catch (Exception ex)
                {
                    pFolderIdErrorMessage.Visible = true;

                    //Commonly this error can occur if the passed credentials fail.
                    pFolderIdErrorMessage.InnerText = ex.Message;
                }
            }
        }

        /// <summary>
        /// This method enables/disables the input fields regardless of scenario; Adding new connector, Editing an existing connector
        /// and saving a connector. Also buttons are handled here.
        /// </summary>
        /// <param name="enabled">[IN] true to enable the fields, false to disable them.</param>
        public override void EnableForm(bool enabled)
        {
            uxConnectorName.Enabled = enabled;
            uxUserName.Enabled = enabled;
            uxPassword.Enabled = enabled;
            uxInstance.Enabled = enabled;

            uxDEFolderIdSave.Enabled = enabled;
            uxDataExtensionFolders.Enabled = enabled;
        }

        /// <summary>
        /// Checks if the fields on the UI are valid and marks the missing ones.
        /// </summary>
        /// <returns>[OUT] True if valid, else false</returns>
        private bool HasValidFields()
        {
            string requiredMessage = LocalizationService.Current.GetString("/episerver/exacttarget/admin/required");
            string requiredMessageText = "* " + requiredMessage;
            
            // Every marker is reset to a bare asterisk first so that a message from an earlier
            // failed check does not linger.
            lblConnectorNameRequired.Text = "*";
            lblUserNameRequired.Text = "*";
            lblPasswordRequired.Text = "*";
            lblInstanceRequired.Text = "*";

            //check for empty connector name
            if (string.IsNullOrEmpty(uxConnectorName.Text.Trim()))
            {
                //allow the name to be empty when saving after entering a correct instance. ConMgr will use saved name to retain data for system.
                if ((currentCredentials == null) || (string.IsNullOrEmpty(uxInstance.Text.Trim())))
                {
                    lblConnectorNameRequired.Text = requiredMessageText;
                    return false;
                }
            }

            //check for empty user name
            if (string.IsNullOrEmpty(uxUserName.Text.Trim()))
            {
                lblUserNameRequired.Text = requiredMessageText;
                return false;
            }

            //check for empty password
            if (string.IsNullOrEmpty(uxPassword.Text.Trim()))
            {
                lblPasswordRequired.Text = requiredMessageText;
                return false;
            }
            
            //check for empty instance
            if ((string.IsNullOrEmpty(uxInstance.Text.Trim())))
            {
                lblInstanceRequired.Text = requiredMessageText;
                return false;
            }

            //check the connector name itself
            bool isValid = true;
            string nameMessage = null;
            // IsConnectorNameValid sets isValid and nameMessage through ref; the label shows
            // nameMessage only when the call returns false.
            if (!IsConnectorNameValid(uxConnectorName.Text, ref isValid, ref nameMessage))
            {
                lblConnectorNameRequired.Text = nameMessage;
            }

            return isValid;
        }

        /// <summary>
        /// Sets the data on the form based on the connector retrieved from the database.
        /// </summary>
        /// <param name="connector">[IN] COnnector retrieved from the database.</param>
        private void SetData(ExactTargetConnector connector)
        {
            MarketingConnectorManager manager = new MarketingConnectorManager();

            // A connector with an empty instance id is new and has no stored credentials, which
            // leads to the "New Connector" branch below.
            if (connector.InstanceId!=Guid.Empty)
            {
                //retrieve credentials using connector 
                currentCredentials = manager.GetConnectorCredentials(connector.Id.ToString(), connector.InstanceId.ToString());
            }

            //set data from credentials.
            if (currentCredentials != null)
            {
                // On postback, each box takes the stored value only when it is empty or already
                // equal to it, so text the user typed and has not yet saved is kept.
                if (IsPostBack)
                {
                    //fields that are already populated, are already typed, use those
                    if (string.IsNullOrEmpty(uxConnectorName.Text) ||
                        uxConnectorName.Text == connector.Name)
                    {
                        uxConnectorName.Text = connector.Name;
                    }

                    if (string.IsNullOrEmpty(uxUserName.Text) ||
                        uxUserName.Text == currentCredentials.CredentialFields["UserName"].ToString())
                    {
                        uxUserName.Text = currentCredentials.CredentialFields["UserName"].ToString();
                    }

                    if (string.IsNullOrEmpty(uxPassword.Text) ||
                        uxPassword.Text == currentCredentials.CredentialFields["Password"].ToString())
                    {
                        uxPassword.Text = currentCredentials.CredentialFields["Password"].ToString();
                    }

                    if (string.IsNullOrEmpty(uxInstance.Text) ||
                        uxInstance.Text == currentCredentials.CredentialFields["Instance"].ToString())
                    {
                        uxInstance.Text = currentCredentials.CredentialFields["Instance"].ToString();
                    }
                    

                    // An empty name box falls back to the connector's stored name for the heading.
                    if(!string.IsNullOrEmpty(uxConnectorName.Text))
                    {
                        controlDescription.InnerText = LocalizationService.Current.GetString("/EPiServer/exacttarget/admin/controldescription") + " " + uxConnectorName.Text;
                    }
                    else
                    {
                        controlDescription.InnerText = LocalizationService.Current.GetString("/EPiServer/exacttarget/admin/controldescription") + " " + connector.Name;
                    }
                }
                else
                {
                    //first load, fill from the stored credentials
                    uxConnectorName.Text = currentCredentials.ConnectorName;
                    uxUserName.Text = currentCredentials.CredentialFields["UserName"].ToString();
                    uxPassword.Text = currentCredentials.CredentialFields["Password"].ToString();
                    uxInstance.Text = currentCredentials.CredentialFields["Instance"].ToString();
                    controlDescription.InnerText = LocalizationService.Current.GetString("/EPiServer/exacttarget/admin/controldescription") + " " + connector.Name;
                }

                //check for a valid username and instance to populate Folder list
                if (!string.IsNullOrEmpty(currentCredentials.CredentialFields["UserName"].ToString()) &&
                    !string.IsNullOrEmpty(currentCredentials.CredentialFields["Instance"].ToString()))
                {
                    dDESection.Visible = true;
                    DataBindDataExtensionFolders();

                    //set folder chosen.
                    string deFolderId = currentCredentials.CredentialFields.ContainsKey("DataExtensionFolderId") ? currentCredentials.CredentialFields["DataExtensionFolderId"].ToString() : "";
                    if (!string.IsNullOrWhiteSpace(deFolderId))
                    {
                        // Setting a value that is not among the bound folders throws, and
                        // OnPreRender swallows that exception, which leaves the labels and buttons
                        // below unset.
                        uxDataExtensionFolders.SelectedValue = deFolderId;
                    }
                }
            }
            else
            {
                //set control description to new connector
                controlDescription.InnerText = LocalizationService.Current.GetString("/EPiServer/exacttarget/admin/controldescription") + " New Connector";
                //hide folder options as we don't have a valid subscriber key.
                dDESection.Visible = false;
            }


            //labels
            lblUserName.Text = LocalizationService.Current.GetString("/episerver/exacttarget/admin/lblUserName");
            lblPassword.Text = LocalizationService.Current.GetString("/episerver/exacttarget/admin/lblPassword");
            lblInstance.Text = LocalizationService.Current.GetString("/episerver/exacttarget/admin/lblInstance");
            lblDataExtensionFolders.Text = LocalizationService.Current.GetString("/episerver/exacttarget/admin/lblDataExtensionFolders");
            lblConnectorName.Text = LocalizationService.Current.GetString("/episerver/exacttarget/admin/lblConnectorname");

            //buttons
            uxEdit.Text = LocalizationService.Current.GetString("/episerver/exacttarget/admin/editbtn");
            uxSave.Text = LocalizationService.Current.GetString("/episerver/exacttarget/admin/savebtn");
            uxRemove.Text = LocalizationService.Current.GetString("/EPiServer/exacttarget/admin/removeBtn");
            uxDEFolderIdSave.Text = LocalizationService.Current.GetString("/episerver/exacttarget/admin/savefolderbtn");
        }

        /// <summary>
        /// Databind the data extention folders into dropdown list.
        /// </summary>
        private void DataBindDataExtensionFolders()
        {
            // The cast gives null for any other connector type, and the call then throws; both
            // callers rely on their own catch for that case.
            List<KeyValuePair<string, string>> folders = (Connector as ExactTargetConnector).GetDataExtensionFolders();

            //since we need to databin a key and value into our dropdown list, we need 
            //to specify a data specific source so we do not show "Key" for a Text value.
            uxDataExtensionFolders.DataSource = folders;
            // Each folder pair shows its Value as the item text and posts its Key, which is the id
            // stored as DataExtensionFolderId.
            uxDataExtensionFolders.DataTextField = "Value";
            uxDataExtensionFolders.DataValueField = "Key";
            uxDataExtensionFolders.DataBind();
        }
    }

    /// <summary>
    /// Lays out the client facing side of the ExactTarget marketing connector.
    /// </summary>
    [GuiPlugIn(
            Area = PlugInArea.AdminConfigMenu,
            DisplayName = "ExactTarget Connector",
            UrlFromModuleFolder = "Views/Admin/Settings.aspx",
            LanguagePath = "/episerver/exacttarget/admin")]
    public class Settings : MarketingConnectorWebFormBase<SettingsControl, ExactTargetConnector>
    {
    }
}
