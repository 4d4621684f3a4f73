/*
 * One user an asset is shared with; _Explicit is nullable so an absent value stays distinct from
 * false.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;

    [DefinedByPlatform]
    public class SharingInfo
    {
        public string Username { get; set; }
        public bool? _Explicit { get; set; }
    }
}
