/*
 * SendMessageResult plus a Token string, for replies that also return a token.
 */
namespace Brimerel.PlatformServicesSDK.Model.Icon
{
	using DocumentationAttributes;

	[DefinedByPlatform]
	public class SendMessageResultWithToken : SendMessageResult
	{
		public string Token { get; set; }
	}
}
