/*
 * String constants for the two asset kinds that FolderAssetTree.type holds.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    public class AssetType
    {
        public const string FOLDER = "FOLDER";
        public const string FILE = "FILE";
    }
}
