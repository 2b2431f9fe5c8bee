namespace Privotix.T4RDock.Models
{
    public enum AppActivationStatus
    {
        Free,
        Perpetual,
        Subscription,
        Trial,
        NonActivated,
        Third,
        Expired
    }

    public enum LicenseType
    {
        /// <summary>
        /// A product with no licence of either kind, such as a free tool.
        /// </summary>
        None,
        Perpetual,
        Subscription
    }

    public enum AppCommercialType
    {
        /// <summary>
        /// A product that is neither of the commercial types below.
        /// </summary>
        None,
        CommercialFromPublicProGticks,
        GticksGMTPRO
    }

    public enum VisibilityConverterParameter
    {
        NotNullToVisibilityHidden,
        NotNullToVisibilityHiddenInvert,
        NotNullToVisibilityCollapsed,
        NotNullToVisibilityCollapsedInvert
    }
}
