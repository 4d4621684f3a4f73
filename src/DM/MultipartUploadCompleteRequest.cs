/*
 * Completion body for a multipart upload, carrying a string-to-string etags map and a flag for
 * service-folder targets.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using System.Collections.Generic;
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;

    [DefinedByPlatform]
    public class MultipartUploadCompleteRequest
    {
        public Dictionary<string, string> etags { get; set; }
        public bool isServiceFolder { get; set; }
    }
}
