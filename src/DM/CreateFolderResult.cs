/*
 * Result shape carrying only the asset id of a created folder.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;
	using Logging;

	[DefinedByPlatform]
    public class CreateFolderResult
    {
        public string assetId { get; set; }
    }
}
