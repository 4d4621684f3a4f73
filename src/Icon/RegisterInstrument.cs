namespace Brimerel.PlatformServicesSDK.Model.Icon
{
	using DocumentationAttributes;
	using Logging;

	/// <summary>
	/// Registration payload: user credentials together with the instrument's identity and settings.
	/// </summary>
	[DefinedByPlatform]
	public class RegisterInstrument
	{
		// The platform API has validation constraints (8-64 chars, case policy, etc.).
		// NOTE: To avoid bad input, instrument application teams should implement similar constraints in the GUI provided for password entry.
		public string username { get; set; }

		// The platform API has validation constraints (8-256 chars, case policy, and must not contain username.)
		// NOTE: To avoid bad input, instrument application teams should implement similar constraints in the GUI provided for password entry.
		public string password { get; set; }

		/// <summary>
		/// The remaining members describe the instrument itself and carry no credential
		/// constraints.
		/// </summary>
		public string type { get; set; }
		public string serialNumber { get; set; }
		public string machineName { get; set; }
		public string acquisitionStationName { get; set; }
		public string instTimeZoneId { get; set; }
		public string InstrumentModel { get; set; }
		/// <summary>
		/// A plain bool, so it is false unless a caller sets it.
		/// </summary>
		public bool RemoteAcquisitionCommandsEnabled { get; set; }
	}
}
