/*
 * Severity levels spaced by ten, so higher numbers mean more severe.
 */
namespace Brimerel.PlatformServicesSDK.Model.Logging
{
    public enum PlatformLogItemLevel
    {
        Info = 0,
        Warning = 10,
        Error = 20,
    }
}
