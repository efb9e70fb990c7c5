/*
 * Drives a single one-second DispatcherTimer that writes the current time into every registered
 * TextBlock and counts down registered timeouts. Each timeout is a key in two static dictionaries:
 * one holds elapsed seconds and the other an optional TextBlock that shows the seconds left. After
 * sixty ticks the event's ExecuteTimeOutEvent runs and both entries are dropped. The timer starts
 * only when the first clock is added, so timeouts registered earlier do not advance until then.
 * The timeout maps are static, while the clock list belongs to the Instance singleton.
 */
namespace FlexiTouchLibrary {
    using System;
    using System.Collections.Generic;
    using Windows.UI.Xaml;
    using Windows.UI.Xaml.Controls;

    public sealed class Clock {
        public static string Time { get; set; }

        private static DispatcherTimer _timer;
        private static Clock _instance;
        private static readonly Dictionary<IClockEvent, TextBlock> TimeOutTimers = new Dictionary<IClockEvent, TextBlock>();
        private static readonly Dictionary<IClockEvent, int> TimeOutEvents = new Dictionary<IClockEvent, int>();
        private readonly List<TextBlock> _clocks = new List<TextBlock>();

        public static Clock Instance => _instance ?? (_instance = new Clock());

        private void TickEvent(object sender, object e) {
            UpdateTimers();
            // Minutes are zero-padded but hours are not, so 9:05 shows as "9:05" and 14:30 as
            // "14:30".
            Time = string.Format("{0}:{1}", DateTime.Now.Hour, DateTime.Now.Minute > 9 ? DateTime.Now.Minute.ToString() : "0" + DateTime.Now.Minute);
            foreach (var clock in _clocks) {
                clock.Text = Time;
            }
        }

        private void UpdateTimers() {
            // Loops over a copy of the keys because entries are changed and removed inside the
            // loop, which would break enumeration of the live dictionary.
            foreach (var clockEvent in new List<IClockEvent>(TimeOutEvents.Keys)) {
                TimeOutEvents[clockEvent]++;
                if (TimeOutTimers.ContainsKey(clockEvent)) {
                    // Shows the seconds left: after 15 ticks the TextBlock reads 45.
                    TimeOutTimers[clockEvent].Text = (60 - TimeOutEvents[clockEvent]).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                if (TimeOutEvents[clockEvent] >= 60) {
                    clockEvent.ExecuteTimeOutEvent();
                    TimeOutEvents.Remove(clockEvent);
                    if (TimeOutTimers.ContainsKey(clockEvent)) {
                        TimeOutTimers.Remove(clockEvent);
                    }
                }
            }
        }
        /// <summary>
        /// The first clock starts the one-second timer that drives every clock and timeout.
        /// </summary>
        public void AddClock(TextBlock clock) {
            if (_timer == null) {
                _timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
                _timer.Tick += TickEvent;
                _timer.Start();
            }
            _clocks.Add(clock);
        }

        public void RemoveClock(TextBlock clock) {
            _clocks.Remove(clock);
        }

        public static void AddTimeOutEvent(IClockEvent clockEvent) {
            // Dictionary.Add throws if the same event is still pending, so Unregister must remove
            // it before it is added again.
            TimeOutEvents.Add(clockEvent, 0);
        }

        public static void AddTimeOutTimer(IClockEvent clockEvent, TextBlock timeOut) {
            TimeOutTimers.Add(clockEvent, timeOut);
        }

        /// <summary>
        /// Accepts a null event or items that were never registered, and removes whichever of the
        /// three registrations exist.
        /// </summary>
        public void Unregister(IClockEvent clockEvent, TextBlock time) {
            if (clockEvent != null) {
                if (TimeOutTimers.ContainsKey(clockEvent)) {
                    TimeOutTimers.Remove(clockEvent);
                }
                if (TimeOutEvents.ContainsKey(clockEvent)) {
                    TimeOutEvents.Remove(clockEvent);
                }
            }
            if (_clocks.Contains(time)) {
                _clocks.Remove(time);
            }
        }

    }
}
