/*
 * User record with a PIN, family and friendly names, and a principal id, all held as plain
 * strings.
 */
namespace Brimerel.PlatformServicesSDK.Model.DeviceConnect
{
    using DocumentationAttributes;

    [DefinedByPlatform]
	public class DcUserDetails
    {
        public string userPIN { get; set; }
        public string familyName { get; set; }
        public string friendlyName { get; set; }
        public string principalId { get; set; }
    }
}
