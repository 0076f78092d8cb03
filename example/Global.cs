using System;
using System.Web;
using EPiServer.Framework.Initialization;

namespace ExampleSite
{
    /// <summary>Starts the host stand-in as the CMS starts its modules.</summary>
    public class Global : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            new InitializationEngine().Initialize();
        }
    }
}
