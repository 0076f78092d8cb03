/*
 * Loads the settings user control from a fixed path into the page's server form while the page
 * initializes.
 */
using System;
using System.Web.UI;

namespace ExampleSite
{
    /// <summary>The host's page around the active provider's settings control.</summary>
    public class ProviderSettingsPage : Page
    {
        public const string ControlPath = "~/EPiServer/MarketingAutomationIntegration.ExactTarget/Views/ExactTarget/Admin/Settings.ascx";

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Adding it during init lets the control take part in view state and postback
            // handling.
            Form.Controls.Add(LoadControl(ControlPath));
        }
    }
}
