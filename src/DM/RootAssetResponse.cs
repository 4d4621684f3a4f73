/*
 * Listing of a folder whose entries are RootAssetInfo records, with the folder's id, name, parent
 * id and a permissions list.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;
    using System.Collections.Generic;

    [DefinedByPlatform]
    public class RootAssetResponse
    {
        public List<RootAssetInfo> AssetInfoList { get; set; }

        public string FolderId { get; set; }

        public string FolderName { get; set; }

        public string ParentIdOfFolder { get; set; }

        /// <summary>
        /// Unset lists stay null, so consumers should guard before iterating.
        /// </summary>
        public List<string> Permissions { get; set; }
    }
}
