namespace EPiServer.MarketingAutomationIntegration.ExactTarget.Contracts
{
    public static class ETConstants
    {
        public const string DatabaseName = "Subscriber";
        /// <summary>
        /// Must stay equal to the literal read by ProviderRepository.GetTrackingCookie.
        /// </summary>
        public const string CookieName = "_etmai_trk";
    }
}
