/*
 * Rename request for an instrument: the user and instrument token, the new name, and the integer
 * device id.
 */
namespace Brimerel.PlatformServicesSDK.Model.Icon
{
    using DocumentationAttributes;

    [DefinedByPlatform]
    public class UpdateInstrumentName
    {
        public string username { get; set; }
        public string instrumentToken { get; set; }
        public string instrumentName { get; set; }
        public int deviceId { get; set; }
    }
}
