/*
 * Gives a user name a role, where userRole is meant to hold one of the IconDeviceUserRoles
 * constants.
 */
namespace Brimerel.PlatformServicesSDK.Model.Icon
{
	using DocumentationAttributes;

	[DefinedByPlatform]
	public class IconDeviceUserRole
    {
        public string username { get; set; }

		// IconDeviceUserRoles
        public string userRole { get; set; }
    }


    [DefinedByPlatform]
	public class IconDeviceUserRoles
	{
		/// <summary>
		/// Plain strings, not an enum, so nothing restricts userRole to these values.
		/// </summary>
		public const string ADMIN = "ADMIN";
		public const string USER = "USER";
	}
}
