/*
 * Recursive tree node naming an asset, its kind and parent, and holding child nodes of the same
 * type.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;
    using System.Collections.Generic;

    [DefinedByPlatform]
    public class FolderAssetTree
    {
        public string assetId { get; set; }
        public string name { get; set; }

        // AssetType.FILE or AssetType.FOLDER
        public string type { get; set; }

        public string parentAssetId { get; set; }

        /// <summary>
        /// Not initialized, so it stays null until set; recursive walks must check before
        /// descending.
        /// </summary>
        public List<FolderAssetTree> children { get; set; }

        public bool IsChecked { get; set; }

        public bool IsCheckBoxVisible { get; set; }
    }
}
