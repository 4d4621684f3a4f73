/*
 * Reply giving a presigned link plus the file's name and size, so a caller can fetch the content
 * and check its length.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;

    [DefinedByPlatform]
    public class DownloadURLResult
    {
        public string presignedUrl { get; set; }

        public string filename { get; set; }

        public long size { get; set; }
    }
}
