/*
 * Asks to start a multipart upload of a named file of given size under a parent asset, with a
 * duration in seconds.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;
    [DefinedByPlatform]
    public class MultipartUploadRequest
    {
        public string filename { get; set; }
        /// <summary>
        /// Being long, size can exceed int's 2,147,483,647 maximum.
        /// </summary>
        public long size { get; set; }
        public int durationInSeconds { get; set; }
        public string parentAssetId { get; set; }
    }
}
