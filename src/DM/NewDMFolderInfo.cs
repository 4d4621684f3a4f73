/*
 * Request body naming a folder to create and the id of the parent it goes under.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;
    [DefinedByPlatform]
    public class NewDMFolderInfo
    {
        public string folderName { get; set; }

        public string parentId { get; set; }
    }
}
