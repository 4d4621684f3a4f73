/*
 * Forwards each log call to a single listener, tagging it with the matching PlatformLogItemLevel;
 * with no listener every call does nothing. The listener is set once at construction and never
 * replaced, and each method checks it for null before forwarding.
 */
namespace Brimerel.PlatformServicesSDK.Model.Logging
{
    using System;

	/// <summary>
	/// Provides implementation of ISimplePlatformLogger
	/// </summary>
	public class SimplePlatformLogger : ISimplePlatformLogger
    {
        private readonly ISimplePlatformEventListener _listener;
        public SimplePlatformLogger(ISimplePlatformEventListener listener)
        {
            // A null listener is accepted here, turning the logger into a no-op rather than
            // throwing.
            _listener = listener;
        }

        public void Info(string userId, string message)
        {
            if (_listener != null)
            {
                // Info takes no exception, so null is passed in its place.
                _listener.HandlePlatformLoggerEvent(PlatformLogItemLevel.Info, userId, message, null);
            }
        }

        public void Warning(string userId, string message, Exception ex = null)
        {
            if (_listener != null)
            {
                _listener.HandlePlatformLoggerEvent(PlatformLogItemLevel.Warning, userId, message, ex);
            }
        }

        public void Error(string userId, string message, Exception ex)
        {
            if (_listener != null)
            {
                _listener.HandlePlatformLoggerEvent(PlatformLogItemLevel.Error, userId, message, ex);
            }
        }
    }
}
