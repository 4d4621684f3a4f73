/*
 * Wraps an UpdateInstrumentName payload, which already carries the deviceId, under UpdateName.
 */
namespace Brimerel.PlatformServicesSDK.Model.Icon
{
    public class UpdateInstNameWithDeviceId
    {
        public UpdateInstrumentName UpdateName { get; set; }
    }
}
