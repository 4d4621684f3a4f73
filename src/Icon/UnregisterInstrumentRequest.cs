/*
 * Same fields as UserNameInstrumentToken, but without the DefinedByPlatform marker on the
 * subclass.
 */
namespace Brimerel.PlatformServicesSDK.Model.Icon
{
	public class UnregisterInstrumentRequest : UserNameInstrumentToken
	{
	}
}
