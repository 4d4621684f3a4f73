/*
 * Result carrying a numeric id and user name; SendMessageResultWithToken extends it.
 */
namespace Brimerel.PlatformServicesSDK.Model.Icon
{
	using DocumentationAttributes;

	[DefinedByPlatform]
	public class SendMessageResult
	{
		public int Id { get; set; }
		public string Username { get; set; }
	}
}
