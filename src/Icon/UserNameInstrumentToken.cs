/*
 * Base body of user name, instrument token, device id and principal id, reused by
 * ResetInstrumentRequestInfo and UnregisterInstrumentRequest.
 */
namespace Brimerel.PlatformServicesSDK.Model.Icon
{
	using DocumentationAttributes;

	[DefinedByPlatform]
	public class UserNameInstrumentToken
	{
		public UserNameInstrumentToken()
		{
		}

		/// <summary>
		/// Principal id comes third; device id is last and defaults to 0 when omitted.
		/// </summary>
		public UserNameInstrumentToken(string userName, string instrumentToken, string userPrincipalId, int deviceId = 0)
		{
			username = userName;
			this.instrumentToken = instrumentToken;

			this.deviceId = deviceId;
			this.UserPrincipalId = userPrincipalId;
		}

		public string username { get; set; }
		public string instrumentToken { get; set; }
		public int deviceId { get; set; }
		public string UserPrincipalId { get; set; }
	}
}
