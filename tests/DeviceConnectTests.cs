/*
 * Checks that DeviceConnect instrument listings and user details deserialize from their camelCase
 * JSON keys into string members.
 */
namespace Brimerel.PlatformServicesSDK.Model.Tests
{
    using System.Collections.Generic;
    using Brimerel.PlatformServicesSDK.Model.DeviceConnect;
    using Newtonsoft.Json;
    using Xunit;

    /// <summary>
    /// DeviceConnect responses read with JSON.NET.
    /// </summary>
    public class DeviceConnectTests
    {
        [Fact]
        public void InstrumentsAndUserDetailsAreRead()
        {
            // The listing is a bare JSON array read directly as a list, and deviceId arrives and
            // stays a string here.
            var instruments = JsonConvert.DeserializeObject<List<DcInstrumentInfo>>(
                """[{"deviceId":"42","deviceType":"SPECTRO","deviceName":"Lab 2","role":"ADMIN","serialNumber":"SN-9","model":"X1"}]""");
            var user = JsonConvert.DeserializeObject<DcUserDetails>(
                """{"userPIN":"1234","familyName":"Ng","friendlyName":"Amy","principalId":"p-77"}""");

            var instrument = Assert.Single(instruments);
            Assert.Equal(("42", "SPECTRO", "Lab 2", "ADMIN", "SN-9", "X1"),
                (instrument.deviceId, instrument.deviceType, instrument.deviceName, instrument.role, instrument.serialNumber, instrument.model));
            // All four user fields are compared, so a renamed JSON key would show up here as a
            // null.
            Assert.Equal(("1234", "Ng", "Amy", "p-77"), (user.userPIN, user.familyName, user.friendlyName, user.principalId));
        }
    }
}
