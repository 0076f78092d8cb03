// Stand-in for the CMS host's admin UI bases: the translated user control, and the marketing-connector
// settings control with the page that hosts it.
using System;
using System.Linq;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using EPiServer.Framework.Localization;
using EPiServer.ServiceLocation;
using Microsoft.Extensions.DependencyInjection;

namespace EPiServer.Core
{
    public class UserControlBase : UserControl
    {
        public string Translate(string path) => LocalizationService.Current.GetString(path);
    }
}

namespace Episerver.Marketing.Connector.Framework.UI
{
    /// <summary>Base of a connector's settings control: the connector, the name box and the save, edit and remove buttons.</summary>
    public abstract class MarketingConnectorSettingsControl : UserControl
    {
        protected HtmlGenericControl pErrorMessage;
        protected HtmlGenericControl pStatusMessage;
        protected TextBox uxConnectorName;
        protected Button uxEdit;
        protected Button uxSave;
        protected Button uxRemove;

        public IMarketingConnector Connector { get; set; }

        public event EventHandler ConnectorSaved;

        public abstract void EnableForm(bool enabled);

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            EnableForm(true);
        }

        /// <summary>Takes the name from the form, keeps it with the stored credentials and tells the host that the connector was saved.</summary>
        protected void SaveClick()
        {
            if (!string.IsNullOrWhiteSpace(uxConnectorName.Text)) Connector.Name = uxConnectorName.Text;
            var manager = new MarketingConnectorManager();
            var stored = manager.GetConnectorCredentials(Connector.Id.ToString(), Connector.InstanceId.ToString());
            if (stored != null)
            {
                stored.ConnectorName = Connector.Name;
                manager.SaveConnectorCredentials(stored);
            }
            RaiseConnectorSaved();
        }

        protected void RaiseConnectorSaved() => ConnectorSaved?.Invoke(this, EventArgs.Empty);

        /// <summary>A name is valid unless another instance of any connector already uses it.</summary>
        protected bool IsConnectorNameValid(string name, ref bool isValid, ref string message)
        {
            var taken = new MarketingConnectorManager().GetAll().Any(c => c.ConnectorInstanceId != Connector.InstanceId &&
                string.Equals(c.ConnectorName?.Trim(), name?.Trim(), StringComparison.OrdinalIgnoreCase) && !string.IsNullOrWhiteSpace(name));
            isValid = !taken;
            message = taken ? "* This name is already used by another connector." : null;
            return isValid;
        }
    }

    /// <summary>
    /// The page that hosts a connector's settings control. The page's markup holds the control's markup: the
    /// control is made in OnInit, the markup moves into it, and its fields are bound to the controls by id.
    /// </summary>
    public class MarketingConnectorWebFormBase<TControl, TConnector> : Page
        where TControl : MarketingConnectorSettingsControl, new()
        where TConnector : IMarketingConnector
    {
        protected TControl SettingsControl { get; private set; }

        protected override void OnInit(EventArgs e)
        {
            var control = SettingsControl = new TControl { ID = "settings" };
            var connector = ServiceLocator.Current.ServiceProvider.GetRequiredService<TConnector>();
            var stored = new MarketingConnectorManager().GetConnectorCredentials(connector.Id.ToString(), connector.InstanceId.ToString());
            if (stored != null) connector.Name = stored.ConnectorName;
            control.Connector = connector;
            var form = Form;
            while (form.Controls.Count > 0) control.Controls.Add(form.Controls[0]);
            form.Controls.Add(control);
            for (var type = typeof(TControl); type != typeof(UserControl); type = type.BaseType)
            foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                         .Where(f => typeof(Control).IsAssignableFrom(f.FieldType)))
                field.SetValue(control, control.FindControl(field.Name));
            foreach (var button in control.Controls.OfType<Control>().SelectMany(Flatten).OfType<Button>().Where(b => !string.IsNullOrEmpty(b.CommandName)))
            {
                var handler = typeof(TControl).GetMethod(button.CommandName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(object), typeof(EventArgs) }, null);
                button.Click += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), control, handler);
            }
            base.OnInit(e);
        }

        private static System.Collections.Generic.IEnumerable<Control> Flatten(Control control) =>
            new[] { control }.Concat(control.Controls.OfType<Control>().SelectMany(Flatten));
    }
}
