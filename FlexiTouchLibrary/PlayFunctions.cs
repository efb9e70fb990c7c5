/*
 * Serves one member at one club for a session, forwarding price, point, booking and registration
 * requests to RestManager with the club and user fixed at construction. GetBookings has to run
 * before ConfirmBookingArrival or GetClubGuid can return anything useful, since it stores the club
 * guid in _guid. Several calls turn failures into null or false. AcceptPlayCost also leaves a
 * localized text that Message returns once and then clears.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using SeldeDor;
using FlexiTouchLibrary.se.ralnoren.www;

namespace FlexiTouchLibrary {
    public sealed class PlayFunctions
    {
        private readonly int _clubId;
        private readonly int _userId;
        private string _guid;
        private int _availablePoints;
        private readonly RestManager _rm = new RestManager();
        private string _message = string.Empty;

        public string Message {
            get {
                // Reading clears the message, so a second read returns an empty string until the
                // next failure sets it.
                var returnMessage = _message;
                _message = string.Empty;
                return returnMessage;
            }
        }

        public PlayFunctions(int userId, int clubId)
        {
            _userId = userId;
            _clubId = clubId;
        }

        public int GetCurrentCostForProduct(int productId) {
            // Uses the local day name, 24-hour time and the invariant short date in month/day/year
            // form. Unlike GetCurrentValues, this call lets exceptions propagate.
            return _rm.LoadCurrentScheduleCost(_clubId, DateTime.Now.DayOfWeek.ToString(), DateTime.Now.ToString("HH:mm"), DateTime.Now.ToString("d", CultureInfo.InvariantCulture), productId, false);
        }

        /// <summary>
        /// Always false until GetBookings has fetched the club's guid into _guid.
        /// </summary>
        public bool ConfirmBookingArrival(StartTime currentBooking, string username, bool bookAll) {
            if (string.IsNullOrEmpty(_guid)) {
                return false;
            }
            return _rm.ConfirmBookingArrival(currentBooking.BookingCode, _guid, username, bookAll);
        }
        public Dictionary<int, Dictionary<string, string>> GetNumberOfHoles()
        {
            try {
                return _rm.GetGolfProducts(_clubId);
            } catch (Exception) {
                return null;
            }
        }

        public int GetOriginalCost(int clubId, DateTime date, int productId, bool useTimespan = true ) {
            var provider = new CultureInfo("sv-SE");
            // The date pattern comes from the current culture, but it is formatted with the sv-SE
            // provider, so separators and names follow Swedish formatting.
            return _rm.LoadClubCost(clubId, date.DayOfWeek.ToString(), date.ToString("HH:mm", provider), date.ToString(DateTimeFormatInfo.CurrentInfo.ShortDatePattern, provider), productId, useTimespan);
        }

        public int GetBookingCost(int userId, int clubId, DateTime time, int productId) {
            return _rm.GetUserCost(clubId, userId, time, productId, true);
        }
        public Dictionary<IGolferProperties, string> GetPlayerDetails(int userId, int clubId) {
            return _rm.GetGolferByUsername(userId, clubId);
        }

        public bool AcceptPlayCost(int productId, DateTime dateTime, bool useTimespan) {
            try {
                // A false result is reported as missing points. A thrown exception is reported as
                // a transaction error through the catch below.
                if (!_rm.RegisterPlay(_clubId, _userId, dateTime,productId, useTimespan)) {
                    _message = LTF.message_missingPoints;
                    return false;
                }
                return true;
            } catch (Exception) {
                _message = LTF.message_transactionError;
                return false;
            }
        }

        /// <summary>
        /// Fetches the club's guid and returns the member's bookings for today, earliest first.
        /// </summary>
        public List<StartTime> GetBookings(string userName) {
            // Overwrites _guid on every call, and ConfirmBookingArrival and GetClubGuid both read
            // that value.
            _guid = _rm.GetClubGuid(_clubId);
            var bookings = new List<StartTime>();
            foreach (var booking in _rm.GetUserBookings(userName, _guid, false)) {
                // Each key from the service becomes the booking code and each value the start
                // time.
                bookings.Add(new StartTime { BookingCode = booking.Key, Time = booking.Value });
            }
            bookings.Sort((a, b) => StartTime.CompareByTime(a.Time, b.Time));
            return bookings;
        }

        public string GetClubGuid() {
            return _guid;
        }

        public Dictionary<string, object> GetCurrentValues(int productId) {
            try {
                // Also caches the points in _availablePoints as a side effect.
                _availablePoints = _rm.LoadPointsForUser(_clubId, _userId);
                var userCost = _rm.GetUserCost(_clubId, _userId, DateTime.Now, productId, true);
                return new Dictionary<string, object>() {
                    { "PlayerCurrentCost",  userCost == -1 ? 0: userCost} ,
                    { "PlayerAvailablePoints" ,_availablePoints  }
                };
            } catch (Exception ) {
                // Failure in either service call yields null rather than a partial dictionary.
                return null;
            }
        }

    }
}
