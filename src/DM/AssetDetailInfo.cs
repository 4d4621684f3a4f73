namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;
    using System.Collections.Generic;

    /// <summary>
    /// Adds metadata, sharing details and creation time to the base asset fields.
    /// </summary>
    [DefinedByPlatform]
    public class AssetDetailInfo : AssetInfo
    {
        public Dictionary<string, object> Metadata { get; set; }

        public string SharedBy { get; set; }

        public List<string> SharedWith { get; set; }

        /// <summary>
        /// Per-user sharing entries; SharedWith holds plain strings.
        /// </summary>
        public List<SharingInfo> SharedWithUser { get; set; }

        public string UpdatedBy { get; set; }

        // Note that this is long? because C# serializers don't ignore null properties.
        public long? DateCreated { get; set; }
    }
}
