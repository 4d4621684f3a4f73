/*
 * Storage summary: total quota and usage, separate free and paid quota figures, and
 * per-application usage as a list of AppUsageList entries.
 */
namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;
    using System.Collections.Generic;
    [DefinedByPlatform]
    public class QuotaUsage
    {
        public long totalQuota { get; set; }
        public long totalUsage { get; set; }

        public long freeStorageQuota { get; set; }
        public long paidStorageQuota { get; set; }
        public List<AppUsageList> appUsageList { get; set; }
    }
}
