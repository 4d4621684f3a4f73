/*
 * Request body carrying only the instrument token to be checked.
 */
namespace Brimerel.PlatformServicesSDK.Model.Icon
{
	using DocumentationAttributes;
	[DefinedByPlatform]
	public class VerifyInstrumentToken
    {
        public string instrumentToken { get; set; }
    }
}
