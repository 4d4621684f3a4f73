/*
 * Device description with id, type, name, role, serial number and model, all strings, and without
 * the DefinedByPlatform marker most classes carry.
 */
namespace Brimerel.PlatformServicesSDK.Model.DeviceConnect
{
	public class DcInstrumentInfo
    {
        public string deviceId { get; set; }

        public string deviceType { get; set; }

        public string deviceName { get; set; }

        public string role { get; set; }

        public string serialNumber { get; set; }

        public string model { get; set; }
    }
}
