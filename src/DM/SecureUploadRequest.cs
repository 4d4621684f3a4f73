/*
 * Upload request naming the file, its size and the parent asset; it lacks the duration field of
 * MultipartUploadRequest.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;

    [DefinedByPlatform]
    public class SecureUploadRequest
    {
        public string filename { get; set; }
        public long size { get; set; }
        public string parentAssetId { get; set; }
    }
}
