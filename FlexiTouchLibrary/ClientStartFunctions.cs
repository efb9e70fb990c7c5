/*
 * Answers two start-up questions through RestManager: which user a card belongs to in a club, and
 * what a product costs right now.
 */
using System;

namespace FlexiTouchLibrary {
    public sealed class ClientStartFunctions {
        private readonly RestManager _rm = new RestManager();

        public int UserIsGitUserInThisClub(string gitUserId, int clubId)
        {
            var response = _rm.UserIsGitUserForThisClub(gitUserId, clubId);
            // UserID is parsed before Result is checked, so the response must always carry a
            // numeric UserID, or Parse throws.
            var userId = Int32.Parse(response["UserID"]);
            if (response["Result"] == "True") {
                return userId;
            }
            return -1;
        }

        public int GetCurrentPrice(int clubId, int productId, int timespan) {
            try {
                return _rm.LoadCurrentScheduleCost(clubId, DateTime.Now.DayOfWeek.ToString(), DateTime.Now.ToString("HH:mm"), DateTime.Now.ToString("d", System.Globalization.CultureInfo.InvariantCulture), productId, false);
            } catch (Exception) {
                // Any service failure becomes -9999, which callers must treat as "no price".
                return -9999;
            }
        }
    }
}
