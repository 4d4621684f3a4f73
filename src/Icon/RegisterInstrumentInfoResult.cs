namespace Brimerel.PlatformServicesSDK.Model.Icon
{
	using DocumentationAttributes;

	/// <summary>
	/// The instrumentToken returned here is what later requests send to identify the instrument.
	/// </summary>
	[DefinedByPlatform]
	public class RegisterInstrumentInfoResult
    {
        /// <summary>
        /// Numeric device id of the registered instrument.
        /// </summary>
        public int deviceId { get; set; }
        public string instrumentToken { get; set; }
        public string userName { get; set; }
        public string instrumentName { get; set; }

        /// <summary>
        /// Possible warning of the registration result.For example the connected user is not the preferred instrument user.
        /// </summary>
        public string Warning { get; set; }

        /// <summary>
        /// Note that the principal id uniquely identifies the user to the backend platform.
        /// It must be included in every asset save performed by the device.
        /// Its position in this response structure might change in the future, so clients should always retrieve it programmatically.
        /// </summary>
        public string UserPrincipalId { get; set; }
    }
}
