/*
 * Callback receiving a log event's level, user id, message and optional exception.
 */
namespace Brimerel.PlatformServicesSDK.Model.Logging
{
    using System;
    public interface ISimplePlatformEventListener
    {
        void HandlePlatformLoggerEvent(PlatformLogItemLevel level, string userId, string message, Exception ex);
    }
}
