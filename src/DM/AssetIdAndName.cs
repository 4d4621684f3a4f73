/*
 * Carries only an asset's id and name, a lighter shape than the full AssetInfo record.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;

    [DefinedByPlatform]
    public class AssetIdAndName
    {
        public string assetId { get; set; }

        public string name { get; set; }
    }
}
