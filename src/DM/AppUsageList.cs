/*
 * Pairs an application name with a usage figure; QuotaUsage holds a list of these.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;

    [DefinedByPlatform]
    public class AppUsageList
    {
        public string appName { get; set; }
        public long appUsage { get; set; }
    }
}
