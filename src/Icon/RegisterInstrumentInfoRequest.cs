/*
 * Wraps a RegisterInstrument payload under the Inst property.
 */
namespace Brimerel.PlatformServicesSDK.Model.Icon
{
    public class RegisterInstrumentInfoRequest
    {
        public RegisterInstrument Inst { get; set; }
    }
}
