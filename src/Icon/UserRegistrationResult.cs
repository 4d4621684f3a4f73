namespace Brimerel.PlatformServicesSDK.Model.Icon
{
	using DocumentationAttributes;

	/// <summary>
	/// Result of linking a user; the principal id here is the one that later asset saves must
	/// carry.
	/// </summary>
	[DefinedByPlatform]
	public class UserRegistrationResult
	{
		public int instrumentId { get; set; }
		public string username { get; set; }

		/// <summary>
		/// Note that the IAM principal ID uniquely identifies the user to the backend platform.
		/// It must be included in every asset save performed by the device.
		/// Its position in this response structure might change in the future, so clients should always retrieve it programmatically.
		/// </summary>
		public string UserPrincipalId { get; set; }

		/// <summary>
		/// Possible warning of the registration result.For example the connected user is not the preferred instrument user.
		/// </summary>
		public string Warning { get; set; }
	}
}
