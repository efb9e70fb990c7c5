/*
 * Checks today's bookings, arrival confirmation and the cost of booked play through PlayFunctions
 * and RestManager, against the service that ServiceFixture starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace FlexiTouchLibrary.Tests
{
    /// <summary>
    /// Tests in the "service" collection share one running service and never run in parallel, so
    /// points and arrivals changed here stay changed for the other tests in the collection.
    /// </summary>
    [Collection("service")]
    public class BookingTests
    {
        private const int ClubId = ServiceFixture.ClubId;

        [Fact]
        public void TodaysBookingsComeBackInOrderAndArrivalIsSavedForOneAndForAll()
        {
            var play = new PlayFunctions(13, ClubId);
            List<StartTime> bookings = play.GetBookings("770303-003");
            // The fixture adds T2 before T1, plus a Y1 from yesterday, so this expects yesterday's
            // booking to be left out and today's two to be sorted by time, with T1 at 08:00 first.
            Assert.Equal(new[] { "T1", "T2" }, bookings.Select(b => b.BookingCode));
            Assert.Equal(DateTime.Today.AddHours(8), DateTime.Parse(bookings[0].Time));

            Assert.True(play.ConfirmBookingArrival(bookings[0], "770303-003", false));
            Assert.True(play.ConfirmBookingArrival(bookings[1], "770303-003", true));
            // 900202-002 is not a player on the fixture's bookings, so the lookup finds no booking
            // and the call gives false.
            Assert.False(play.ConfirmBookingArrival(bookings[0], "900202-002", false));
        }

        [Fact]
        public void AMemberWithoutBookingsGetsNone()
        {
            Assert.Empty(new PlayFunctions(12, ClubId).GetBookings("900202-002"));
        }

        [Fact]
        public void BookedPlayMayTakeTheBalanceDownTo200Below()
        {
            // 250 points on a Monday afternoon takes 50 to -200, the lowest balance allowed; a
            // second round would go below it.
            var play = new PlayFunctions(12, ClubId);
            DateTime booked = new DateTime(2026, 12, 21, 13, 0, 0);
            Assert.Equal(250, play.GetBookingCost(12, ClubId, booked, 1));
            Assert.True(play.AcceptPlayCost(1, booked, false));
            Assert.Equal(-200, new RestManager().LoadPointsForUser(ClubId, 12));
            Assert.False(new RestManager().RegisterPlay(ClubId, 12, booked, 2, false));
        }
    }
}
