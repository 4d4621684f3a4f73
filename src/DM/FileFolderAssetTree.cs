/*
 * One folder level: its id, name and parent id, plus a flat AssetInfo list of its contents rather
 * than nested children.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using System.Collections.Generic;
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;

    [DefinedByPlatform]
    public class FileFolderAssetTree
    {
        public List<AssetInfo> assetInfoList { get; set; }

        public string folderId { get; set; }

        public string folderName { get; set; }

        public string parentIdOfFolder { get; set; }
    }
}
