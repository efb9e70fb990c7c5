/*
 * Checks that Clock calls a registered IClockEvent once after sixty ticks and not after
 * Unregister, driving the ticks by reflection on the shared Clock.Instance.
 */
using System.Reflection;
using FlexiTouchLibrary;
using Xunit;

namespace FlexiTouchLibrary.Tests
{
    public class ClockTests
    {
        private sealed class TimeOut : IClockEvent
        {
            public int Count;
            public void ExecuteTimeOutEvent() { Count++; }
        }

        // The DispatcherTimer needs a XAML host, so its Tick is raised by hand.
        private static void Tick(int times)
        {
            MethodInfo tick = typeof(Clock).GetMethod("TickEvent", BindingFlags.NonPublic | BindingFlags.Instance);
            // Each call is one tick, and the two nulls fill the handler's sender and arguments.
            for (int i = 0; i < times; i++) tick.Invoke(Clock.Instance, new object[] { null, null });
        }

        [Fact]
        public void TimeOutFiresOnceAfterSixtyTicks()
        {
            var timeOut = new TimeOut();
            Clock.AddTimeOutEvent(timeOut);
            Tick(59);
            Assert.Equal(0, timeOut.Count);
            Tick(1);
            Assert.Equal(1, timeOut.Count);
            Tick(60);
            Assert.Equal(1, timeOut.Count);
        }

        [Fact]
        public void UnregisterStopsTheTimeOut()
        {
            var timeOut = new TimeOut();
            Clock.AddTimeOutEvent(timeOut);
            Tick(30);
            // The event is removed thirty ticks in, so the sixty ticks that follow would have
            // passed the sixtieth tick if it had stayed registered.
            Clock.Instance.Unregister(timeOut, null);
            Tick(60);
            Assert.Equal(0, timeOut.Count);
        }
    }
}
