namespace Brimerel.PlatformServicesSDK.Model.Icon
{
	using DocumentationAttributes;

	/// <summary>
	/// Request that links a user to the instrument named by the token, sending the user's
	/// credentials with it.
	/// </summary>
	[DefinedByPlatform]
	public class UserRegistrationRequest
	{
		public string instrumentToken { get; set; }

		// The platform API has validation constraints (8-64 chars, case policy, etc.).
		// NOTE: To avoid bad input, instrument application teams should implement similar constraints in the GUI provided for password entry.
		public string username { get; set; }

		// The platform API has validation constraints (8-256 chars, case policy, and must not contain username.)
		// NOTE: To avoid bad input, instrument application teams should implement similar constraints in the GUI provided for password entry.
		public string password { get; set; }
	}
}
