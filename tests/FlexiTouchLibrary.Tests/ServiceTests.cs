/*
 * Runs the kiosk's login and walk-in play calls through RestManager and ClientStartFunctions
 * against the fixture's service: the club's name and products, the current price, a GolfID login,
 * points taken for play, and a refusal below the lowest balance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace FlexiTouchLibrary.Tests
{
    [Collection("service")]
    public class ServiceTests
    {
        private const int ClubId = ServiceFixture.ClubId;
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so each test gets its own
        /// RestManager and ClientStartFunctions.
        /// </summary>
        private readonly RestManager _rm = new RestManager();
        private readonly ClientStartFunctions _csf = new ClientStartFunctions();

        [Fact]
        public void ClubWelcomeDataAndTheEighteenHolePrice()
        {
            Assert.Equal("Selde Golfklubb", _rm.ParseResponseString(_rm.LoadClubData(ClubId))["name"]);
            Dictionary<int, Dictionary<string, string>> products = _rm.GetGolfProducts(ClubId);
            Assert.Equal("18", products[1]["nrofholes"]);
            Assert.Equal("9", products[2]["nrofholes"]);
            DateTime now = DateTime.Now;
            // The 18-hole product costs 350 at the weekend, and on weekdays 300 before noon and
            // 250 from noon on, so a Tuesday at 14:00 gives 250.
            int expected = now.DayOfWeek == DayOfWeek.Saturday || now.DayOfWeek == DayOfWeek.Sunday ? 350 : now.Hour < 12 ? 300 : 250;
            Assert.Equal(expected, _csf.GetCurrentPrice(ClubId, 1, 15));
        }

        [Fact]
        public void GolfIdLoginIsAccepted()
        {
            // Gives the member's UserId, 11 here, or -1 for an unknown GolfID, as the next test
            // shows.
            Assert.Equal(11, _csf.UserIsGitUserInThisClub("850101-001", ClubId));
            Assert.True(_rm.ValidateGitLogin("850101-001", "birdie", ClubId));
            Dictionary<string, string> member = _rm.GetGitMember("850101-001", ClubId);
            Assert.Equal(("Anna", "Berg", "12.4"), (member["FirstName"], member["LastName"], member["ActualHCP"]));
        }

        [Fact]
        public void WrongPasswordAndUnknownUserAreRefused()
        {
            Assert.False(_rm.ValidateGitLogin("850101-001", "bogey", ClubId));
            Assert.Equal(-1, _csf.UserIsGitUserInThisClub("000000-000", ClubId));
        }

        [Fact]
        public void WalkInPlayIsRegisteredAndItsPointsDeducted()
        {
            var play = new PlayFunctions(11, ClubId);
            int before = (int)play.GetCurrentValues(1)["PlayerAvailablePoints"];
            int cost = (int)play.GetCurrentValues(1)["PlayerCurrentCost"];
            // Member 11 has a 10 percent discount, taken with integer division, so a 300 price
            // costs 300 * 90 / 100 = 270.
            Assert.Equal(play.GetCurrentCostForProduct(1) * 90 / 100, cost);
            Assert.Equal("10", play.GetPlayerDetails(11, ClubId)[se.ralnoren.www.IGolferProperties.Discount]);

            Assert.True(play.AcceptPlayCost(1, DateTime.Now, true));
            // The points drop by exactly the discounted cost, and reading them again checks that
            // the service kept the change.
            Assert.Equal(before - cost, _rm.LoadPointsForUser(ClubId, 11));
        }

        [Fact]
        public void PlayIsRefusedForMissingPoints()
        {
            // 300 points on a Monday morning would leave 50 - 300 = -250, below the -200 allowed.
            int before = _rm.LoadPointsForUser(ClubId, 12);
            Assert.False(_rm.RegisterPlay(ClubId, 12, new DateTime(2026, 12, 21, 9, 0, 0), 1, true));
            // A refused play leaves the balance as it was.
            Assert.Equal(before, _rm.LoadPointsForUser(ClubId, 12));
        }
    }
}
