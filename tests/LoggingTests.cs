/*
 * Checks SimplePlatformLogger from a caller's side. Each Info, Warning and Error call hands its
 * level, user id, message and exception to the listener given to the constructor, and with a null
 * listener the calls complete without throwing.
 */
namespace Brimerel.PlatformServicesSDK.Model.Tests
{
    using System;
    using System.Collections.Generic;
    using Brimerel.PlatformServicesSDK.Model.Logging;
    using Xunit;

    /// <summary>
    /// SimplePlatformLogger as a caller uses it: events reach the caller's listener, or are dropped without one.
    /// </summary>
    public class LoggingTests
    {
        /// <summary>
        /// Keeps every event in arrival order so the test can compare the whole sequence at once.
        /// </summary>
        private class RecordingListener : ISimplePlatformEventListener
        {
            public List<(PlatformLogItemLevel Level, string UserId, string Message, Exception Ex)> Events { get; } = new();

            public void HandlePlatformLoggerEvent(PlatformLogItemLevel level, string userId, string message, Exception ex)
            {
                Events.Add((level, userId, message, ex));
            }
        }

        [Fact]
        public void EachCallReachesTheListenerWithItsLevel()
        {
            var listener = new RecordingListener();
            ISimplePlatformLogger logger = new SimplePlatformLogger(listener);
            var timeout = new TimeoutException("slow");
            var failure = new InvalidOperationException("broken");

            logger.Info("u1", "started");
            logger.Warning("u2", "retrying");
            logger.Warning("u3", "retried", timeout);
            logger.Error("u4", "failed", failure);

            // A Warning without an exception reaches the listener with null. A passed exception
            // arrives as the same instance, since tuple equality compares exceptions by reference.
            Assert.Equal(new[]
            {
                (PlatformLogItemLevel.Info, "u1", "started", (Exception)null),
                (PlatformLogItemLevel.Warning, "u2", "retrying", null),
                (PlatformLogItemLevel.Warning, "u3", "retried", timeout),
                (PlatformLogItemLevel.Error, "u4", "failed", failure),
            }, listener.Events);
        }

        [Fact]
        public void WithoutListenerEveryCallIsDropped()
        {
            // There is no assertion here: the test passes as long as none of the calls throws with
            // no listener attached.
            var logger = new SimplePlatformLogger(null);

            logger.Info("u1", "started");
            logger.Warning("u1", "retrying", new TimeoutException());
            logger.Error("u1", "failed", new InvalidOperationException());
        }
    }
}
