/*
 * Reply to a multipart upload request: an upload id, temporary Credentials, and the bucket name
 * and key the data goes to.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;
    [DefinedByPlatform]
    public class MultipartUploadResult
    {
        public string uploadId { get; set; }

        public Credentials credentials { get; set; }

        public string key { get; set; }
        public string bucketName { get; set; }
    }
}
