/*
 * Request body identifying an instrument by its integer id.
 */
namespace Brimerel.PlatformServicesSDK.Model.Icon
{
	using DocumentationAttributes;

	[DefinedByPlatform]
	public class DisconnectInstrumentRequestInfo
	{
		public int instrumentId { get; set; }
	}
}
