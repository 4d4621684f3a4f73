namespace Brimerel.PlatformServicesSDK.Model.DM
{
    using Brimerel.PlatformServicesSDK.Model.DocumentationAttributes;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Asset entry whose time fields are epoch numbers held as long?.
    /// </summary>
    [DefinedByPlatform]
    public class AssetInfo
    {
        public string AssetId { get; set; }

        /// <summary>
        /// Expected to hold AssetType.FILE or AssetType.FOLDER.
        /// </summary>
        public string Type { get; set; }

        public string ParentAssetId { get; set; }

        /// <summary>
        /// Nullable, so a missing size stays null and is never reported as zero.
        /// </summary>
        public long? Size { get; set; }

        /// <summary>
        /// Epoch time as a number, unlike RootAssetInfo, which uses DateTime?.
        /// </summary>
        public long? LastModified { get; set; }

        /// <summary>
        /// The end client source modified time in unix epoch format.
        /// </summary>
        public long? SourceLastModified { get; set; }

        public string Name { get; set; }


        public string InstrumentType { get; set; }


        public string Owner { get; set; }

        /// <summary>
        /// Is the asset read-only?
        /// </summary>
        /// <remarks>
        /// This is a legacy member no longer used since FIPD-407, but
        /// still retained for backward compatibility during deserialization.
        /// Do not use. Do not mark [Obsolete], since that would cause
        /// JSON.NET to omit it during deserialization.
        /// FIPD-407:  Export file change once exported is confusing to customer
        /// </remarks>
        public bool? Shared { get; set; }

        /// <summary>
        /// Nullable: null means the platform sent no value, which is not the same as false.
        /// </summary>
        public bool? Locked { get; set; }

        // Note that this is long? because C# serializers don't ignore null properties.
        public long? RunDate { get; set; }

		public string Sha256 { get; set; }

		/// <summary>
		/// A nullable long here, but an int in UploadCompleteResult.
		/// </summary>
		public long? AssetVersion { get; set; }

		/// <summary>
		/// Gets the set of permissions the user has for this asset.
		/// </summary>
		/// <remarks>
		/// "Read", "Write", "Delete", "Share".
		/// </remarks>
		/// <remarks>
        /// Accept a nullable collection of permissions because the Backplane does not give us any permissions information
		/// if the user is just opening a project for read-only access. In that case, the backend simply returns a null or
		/// empty set, since the user cannot share or modify the project.
        /// </remarks>
        public List<string> Permissions { get; set; }
	}
}
