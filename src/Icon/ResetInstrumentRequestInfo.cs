/*
 * Adds nothing to UserNameInstrumentToken; the separate type only names this request body.
 */
namespace Brimerel.PlatformServicesSDK.Model.Icon
{
	using DocumentationAttributes;
	[DefinedByPlatform]
	public class ResetInstrumentRequestInfo : UserNameInstrumentToken
	{
	}
}
