namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Same shape as AssetInfo, except that the time fields are DateTime? instead of long?.
    /// </summary>
    [DefinedByPlatform]
    public class RootAssetInfo
    {
        public string AssetId { get; set; }

        // FILE or FOLDER, but with root type: SERVICESFOLDER, PERSONALFOLDER
        public string Type { get; set; }

        public string ParentAssetId { get; set; }

        /// <summary>
        /// Every value-type member is nullable, so a missing JSON field stays null instead of
        /// becoming zero.
        /// </summary>
        public long? Size { get; set; }

        /// <summary>
        /// The last modified time in unix epoch format.
        /// </summary>
        public DateTime? LastModified { get; set; }

        /// <summary>
        /// The end client source modified time in unix epoch format.
        /// </summary>
        public DateTime? SourceLastModified { get; set; }

        public string Name { get; set; }

        public string InstrumentType { get; set; }

        public string Owner { get; set; }

        public bool? Shared { get; set; }

        public bool? Locked { get; set; }
        /// <summary>
        /// A DateTime? here, while AssetInfo.RunDate is a long?.
        /// </summary>
        public DateTime? RunDate { get; set; }

        public string Sha256 { get; set; }

        public long? AssetVersion { get; set; }

        public List<string> Permissions { get; set; }

        /// <summary>
        /// The root project type used to identify the shared folder (FIPD-1061)
        /// </summary>
        public string RootFolderType { get; set; }
    }
}
