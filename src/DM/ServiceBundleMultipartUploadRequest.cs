/*
 * Like MultipartUploadRequest but with only filename and size, and no DefinedByPlatform marker.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    public class ServiceBundleMultipartUploadRequest
    {
        public string filename { get; set; }
        public long size { get; set; }
    }
}
