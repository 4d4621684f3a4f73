/*
 * Three-level logging contract; only Warning lets the exception be omitted, while Error needs one
 * passed, possibly null.
 */
namespace Brimerel.PlatformServicesSDK.Model.Logging
{
    using System;
    public interface ISimplePlatformLogger
    {
        void Info(string userId, string message);
        void Warning(string userId, string message, Exception ex = null);
        void Error(string userId, string message, Exception ex);
    }
}
