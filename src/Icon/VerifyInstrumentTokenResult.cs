/*
 * Returns instrumentId as a string, although other classes here hold it as an int.
 */
namespace Brimerel.PlatformServicesSDK.Model.Icon
{
	using DocumentationAttributes;

	[DefinedByPlatform]
	public class VerifyInstrumentTokenResult
	{
		public string instrumentId { get; set; }
	}
}
