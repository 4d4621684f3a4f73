/*
 * Completion body that identifies an upload only by its secure upload URL string.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;

    [DefinedByPlatform]
    public class UploadCompleteRequest
    {
        public string secureUploadUrl { get; set; }
    }
}
