/*
 * Temporary access keys delivered inside MultipartUploadResult: key id, secret, session token and
 * an expiration.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;
    [DefinedByPlatform]
    public class Credentials
    {
        public string accessKeyId { get; set; }
        public string secretAccessKey { get; set; }
        public string sessionToken { get; set; }
        /// <summary>
        /// Kept as a string, so any time comparison needs parsing first.
        /// </summary>
        public string expiration { get; set; }
    }
}
