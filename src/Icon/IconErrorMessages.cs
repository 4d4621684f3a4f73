namespace Brimerel.PlatformServicesSDK.Model.Icon
{
    using DocumentationAttributes;

    /// <summary>
    /// Error texts are matched as exact strings, so the constant value must not change.
    /// </summary>
    [DefinedByPlatform]
    public static class IconErrorMessages
    {
        /// <summary>
        /// The Icon token passed to a Platform API is invalid, expired, or unknown.
        /// Client should consider its token permanently unusable and delete it.
        /// </summary>
        /// <remarks>
        /// The constant consists of several keywords (seperated by underscore) that can be interpreted as an action:
        /// 1. IconTokenInvalid: the reason is the icon token is invalid.
        /// 2. ClientShouldDeleteToken: then the next action client should perform is delete the token (and a new instrument token.)
        /// </remarks>
        public const string IconTokenInvalid_ClientShouldDeleteToken = "IconTokenInvalid_ClientShouldDeleteToken";
    }
}
