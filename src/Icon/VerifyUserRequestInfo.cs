/*
 * Request body pairing a user name with an integer instrument id.
 */
namespace Brimerel.PlatformServicesSDK.Model.Icon
{
	using DocumentationAttributes;

	[DefinedByPlatform]
	public class VerifyUserRequestInfo
	{
		public string username { get; set; }

		public int instrumentId { get; set; }
	}
}
