/*
 * Request body naming one asset by id; note the capital ID in assetID, unlike assetId elsewhere.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;

    [DefinedByPlatform]
    public class DownloadURLDetail
    {
        public string assetID { get; set; }
    }
}
