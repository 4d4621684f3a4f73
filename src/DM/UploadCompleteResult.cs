/*
 * Completion reply with asset id and version; dateCreated is a string here, unlike the long?
 * DateCreated on AssetDetailInfo.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;
	using Logging;

	[DefinedByPlatform]
    public class UploadCompleteResult
    {
        public string assetId { get; set; }
        public int assetVersion { get; set; }
        public string dateCreated { get; set; }
    }
}
