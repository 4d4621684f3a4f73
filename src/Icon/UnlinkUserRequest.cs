/*
 * Request naming the user to deactivate, the requester, and the instrument token the request is
 * made under.
 */
namespace Brimerel.PlatformServicesSDK.Model.Icon
{
	using DocumentationAttributes;
	[DefinedByPlatform]
	public class UnlinkUserRequest
    {
        public string userToDeactivate { get; set; }
        public string requester { get; set; }
        public string instrumentToken { get; set; }
    }
}
