/*
 * Pins the JSON written and read for instrument registration, token checks, user linking and
 * instrument management. Request models are serialized with JObject.FromObject and compared whole
 * with JToken.DeepEquals, which fixes their exact property names, nesting and any members written
 * by default. Responses are deserialized from literals and their fields compared. The tests also
 * show where an instrument id changes type between calls, a number in one response and a string in
 * another.
 */
namespace Brimerel.PlatformServicesSDK.Model.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using Brimerel.PlatformServicesSDK.Model.Icon;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Xunit;

    /// <summary>
    /// Instrument registration, tokens and users, written and read with JSON.NET.
    /// </summary>
    public class IconTests
    {
        [Fact]
        public void RegistrationSendsPayloadUnderInstAndReadsToken()
        {
            var request = JObject.FromObject(new RegisterInstrumentInfoRequest
            {
                Inst = new RegisterInstrument { username = "amy.ng", password = "Secret-Pass-1", type = "SPECTRO", serialNumber = "SN-9", machineName = "LAB-PC", InstrumentModel = "X1" },
            });
            var result = JsonConvert.DeserializeObject<RegisterInstrumentInfoResult>("""
                {"deviceId":42,"instrumentToken":"tok-1","userName":"amy.ng","instrumentName":"Lab 2","Warning":"not the preferred user","UserPrincipalId":"p-77"}
                """);

            var inst = (JObject)request["Inst"];
            // The request's only top-level property is Inst, so the instrument fields travel
            // nested under that key rather than at the root.
            Assert.Equal(new[] { "Inst" }, request.Properties().Select(p => p.Name));
            Assert.Equal(("amy.ng", "Secret-Pass-1", "SPECTRO", "SN-9", "X1"),
                ((string)inst["username"], (string)inst["password"], (string)inst["type"], (string)inst["serialNumber"], (string)inst["InstrumentModel"]));
            // RemoteAcquisitionCommandsEnabled was not set, yet it is written as false, so the
            // payload carries it even when a caller leaves it alone.
            Assert.False((bool)inst["RemoteAcquisitionCommandsEnabled"]);
            // deviceId comes back as the number 42 in this response.
            Assert.Equal((42, "tok-1", "not the preferred user", "p-77"), (result.deviceId, result.instrumentToken, result.Warning, result.UserPrincipalId));
        }

        [Fact]
        public void TokenVerificationReadsStringIdAndRecognisesInvalidToken()
        {
            var request = JObject.FromObject(new VerifyInstrumentToken { instrumentToken = "tok-1" });
            var result = JsonConvert.DeserializeObject<VerifyInstrumentTokenResult>("""{"instrumentId":"42"}""");
            var error = JObject.Parse("""{"message":"IconTokenInvalid_ClientShouldDeleteToken"}""");

            Assert.True(JToken.DeepEquals(JObject.Parse("""{"instrumentToken":"tok-1"}"""), request));
            // instrumentId is read as the string "42", not a number, so comparing it with a
            // numeric deviceId needs a conversion.
            Assert.Equal("42", result.instrumentId);
            // The server's message text equals the IconErrorMessages constant, so a caller can
            // recognise an invalid token by comparing the message with it.
            Assert.Equal(IconErrorMessages.IconTokenInvalid_ClientShouldDeleteToken, (string)error["message"]);
        }

        [Fact]
        public void UsersAreLinkedVerifiedUnlinkedAndToldApartByRole()
        {
            var register = JObject.FromObject(new UserRegistrationRequest { instrumentToken = "tok-1", username = "bo.li", password = "Other-Pass-2" });
            var registered = JsonConvert.DeserializeObject<UserRegistrationResult>("""{"instrumentId":42,"username":"bo.li","UserPrincipalId":"p-78","Warning":null}""");
            var verify = JObject.FromObject(new VerifyUserRequestInfo { username = "bo.li", instrumentId = 42 });
            var unlink = JObject.FromObject(new UnlinkUserRequest { userToDeactivate = "bo.li", requester = "amy.ng", instrumentToken = "tok-1" });
            var roles = JsonConvert.DeserializeObject<List<IconDeviceUserRole>>("""[{"username":"amy.ng","userRole":"ADMIN"},{"username":"bo.li","userRole":"USER"}]""");
            var message = JsonConvert.DeserializeObject<SendMessageResultWithToken>("""{"Id":7,"Username":"bo.li","Token":"msg-tok"}""");

            Assert.True(JToken.DeepEquals(JObject.Parse("""{"instrumentToken":"tok-1","username":"bo.li","password":"Other-Pass-2"}"""), register));
            Assert.Equal((42, "bo.li", "p-78"), (registered.instrumentId, registered.username, registered.UserPrincipalId));
            // An explicit null Warning in the payload reads as null.
            Assert.Null(registered.Warning);
            Assert.True(JToken.DeepEquals(JObject.Parse("""{"username":"bo.li","instrumentId":42}"""), verify));
            Assert.True(JToken.DeepEquals(JObject.Parse("""{"userToDeactivate":"bo.li","requester":"amy.ng","instrumentToken":"tok-1"}"""), unlink));
            // Filtering by the IconDeviceUserRoles values splits the list by role, showing that
            // the ADMIN and USER texts in the payload match those values.
            Assert.Equal(new[] { "amy.ng" }, roles.Where(r => r.userRole == IconDeviceUserRoles.ADMIN).Select(r => r.username));
            Assert.Equal(new[] { "bo.li" }, roles.Where(r => r.userRole == IconDeviceUserRoles.USER).Select(r => r.username));
            Assert.Equal((7, "bo.li", "msg-tok"), (message.Id, message.Username, message.Token));
        }

        [Fact]
        public void InstrumentManagementRequestsAndListing()
        {
            var unregister = JObject.FromObject(new UnregisterInstrumentRequest { username = "amy.ng", instrumentToken = "tok-1", UserPrincipalId = "p-77" });
            var viaConstructor = JObject.FromObject(new UserNameInstrumentToken("amy.ng", "tok-1", "p-77"));
            var rename = JObject.FromObject(new UpdateInstNameWithDeviceId
            {
                UpdateName = new UpdateInstrumentName { username = "amy.ng", instrumentToken = "tok-1", instrumentName = "Lab 3", deviceId = 42 },
            });
            var disconnect = JObject.FromObject(new DisconnectInstrumentRequestInfo { instrumentId = 42 });
            var instruments = JsonConvert.DeserializeObject<List<IconInstrumentInfo>>("""
                [{"instrumentRegistrationId":1,"instrumentType":"SPECTRO","userRole":"ADMIN","instrumentName":"Lab 2","serialNumber":"SN-9","adminUserList":["p-77"]},
                 {"instrumentRegistrationId":2,"instrumentType":"SPECTRO","userRole":"USER","instrumentName":"Bench"}]
                """);

            // UnregisterInstrumentRequest built with an initializer and UserNameInstrumentToken
            // built with its constructor serialize to identical JSON.
            Assert.True(JToken.DeepEquals(viaConstructor, unregister));
            // deviceId was never given, yet it is written as 0, so the payload carries it even
            // when the caller has no device id.
            Assert.True(JToken.DeepEquals(JObject.Parse("""{"username":"amy.ng","instrumentToken":"tok-1","deviceId":0,"UserPrincipalId":"p-77"}"""), viaConstructor));
            // The rename fields sit nested under UpdateName, the same wrapping as Inst in
            // registration.
            Assert.True(JToken.DeepEquals(JObject.Parse("""{"UpdateName":{"username":"amy.ng","instrumentToken":"tok-1","instrumentName":"Lab 3","deviceId":42}}"""), rename));
            Assert.True(JToken.DeepEquals(JObject.Parse("""{"instrumentId":42}"""), disconnect));
            // The second instrument lacks serialNumber and adminUserList. Its serialNumber reads
            // as null while userRole keeps its text.
            Assert.Collection(instruments,
                withSerial => Assert.Equal((1, "SN-9", "p-77"), (withSerial.instrumentRegistrationId, withSerial.serialNumber, withSerial.adminUserList.Single())),
                withoutSerial => Assert.Equal((2, (string)null, "USER"), (withoutSerial.instrumentRegistrationId, withoutSerial.serialNumber, withoutSerial.userRole)));
        }
    }
}
