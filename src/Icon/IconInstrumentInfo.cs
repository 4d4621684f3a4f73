namespace Brimerel.PlatformServicesSDK.Model.Icon
{
	using System.Collections.Generic;
	using DocumentationAttributes;
	using Logging;

	// For v2 and iCapture
	[DefinedByPlatform]
	public class IconInstrumentInfo
    {
		// This is primarily used for the iAAS model when we need to be able to delete devices without 
		// a serial number.
		public int instrumentRegistrationId { get; set; }

		/// <summary>
		/// Instrument type code; instrumentTypeDisplayName below holds the text for display.
		/// </summary>
		public string instrumentType { get; set; }

		/// <summary>
		/// Role of the current user on this instrument, as an IconDeviceUserRoles string.
		/// </summary>
		public string userRole { get; set; }

        /// <summary>
        /// Instrument details client application URL used to view/modify instrument information.
        /// </summary>
		public string detailsApplicationUrl { get; set; }

		/// <summary>
		/// Unlike detailsApplicationUrl, this member carries no description of its use.
		/// </summary>
		public string instrumentDetailsClientApiUrl { get; set; }
        /// <summary>
        /// Principal IDs of users with admin privilege.
        /// </summary>
        public List<string> adminUserList { get; set; }

        /// <summary>
        /// Instrument name.
        /// </summary>
        public string instrumentName { get; set; }

        /// <summary>
        /// Instrument type display name. Used for UI display.
        /// </summary>
        public string instrumentTypeDisplayName { get; set; }

        /// <summary>
        /// Serial Number.
        /// </summary>
        public string serialNumber { get; set; }
	}
}
