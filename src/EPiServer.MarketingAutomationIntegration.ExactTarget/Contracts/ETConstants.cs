namespace EPiServer.MarketingAutomationIntegration.ExactTarget.Contracts
{
    public static class ETConstants
    {
        public const string DatabaseName = "Subscriber";
        /// <summary>
        /// The tracking cookie that holds the visitor's e-mail address.
        /// </summary>
        public const string CookieName = "_etmai_trk";
    }
}
