/*
 * Reply pairing the URL to send file content to with an asset id.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;

    [DefinedByPlatform]
    public class SecureUploadResult
    {
        public string secureUrl { get; set; }
        public string assetId { get; set; }

    }
}
