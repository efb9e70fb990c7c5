// Stands in for the club's FlexiWebService, which can't be had here. It serves the REST
// operations that the kiosk calls, at <address>/FlexiWebService.svc/rest/<Operation>/<arg>/...,
// and answers in WCF's JSON form: a Dictionary<string,string> as [{"Key":"…","Value":"…"},…],
// a string as a JSON string. Start times go out as "yyyy-MM-dd HH:mm" text. Everything is
// computed from the club data in clubdata.json beside it, or in the file given with --data.
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;

public static class Program
{
    private static readonly JsonSerializerOptions Options = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    public static void Main(string[] args)
    {
        Create(args).Run();
    }

    public static WebApplication Create(string[] args)
    {
        WebApplication app = WebApplication.CreateBuilder(args).Build();
        JsonNode data = JsonNode.Parse(File.ReadAllText(app.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "clubdata.json")));
        JsonNode club = data["Club"];
        int minimumBalance = (int)data["MinimumBalance"];
        const string rest = "/FlexiWebService.svc/rest/";

        JsonArray Club(int clubId, string list) => clubId == (int)club["Id"] ? club[list].AsArray() : new JsonArray();
        JsonNode Member(int clubId, Func<JsonNode, bool> match) => Club(clubId, "Members").FirstOrDefault(match);
        JsonNode ByGolfId(int clubId, string golfId) => Member(clubId, m => (string)m["GolfID"] == golfId);
        JsonNode ByUserId(int clubId, int userId) => Member(clubId, m => (int)m["UserId"] == userId);

        // The cost of a product in the schedule slot that holds the day and time, or -1.
        int Cost(int clubId, string dayOfWeek, string time, int productId)
        {
            JsonNode price = Club(clubId, "Prices").FirstOrDefault(p => (int)p["ProductId"] == productId && (string)p["DayOfWeek"] == dayOfWeek
                && string.CompareOrdinal((string)p["StartTime"], time) <= 0 && string.CompareOrdinal(time, (string)p["EndTime"]) <= 0);
            return price == null ? -1 : (int)price["Cost"];
        }

        // The member's cost after the member's discount in percent, or -1 where there is no price.
        int UserCost(int clubId, int userId, string date, string time, int productId)
        {
            int cost = Cost(clubId, DateTime.Parse(date).DayOfWeek.ToString(), time, productId);
            return cost == -1 ? -1 : cost * (100 - (int)ByUserId(clubId, userId)["Discount"]) / 100;
        }

        JsonNode Booking(string code, string guid, string username) => guid != (string)club["Guid"] ? null
            : club["Bookings"].AsArray().FirstOrDefault(b => (string)b["Code"] == code && b["Players"].AsArray().Any(p => (string)p == username));

        IResult Json(object value) => Results.Text(JsonSerializer.Serialize(value, Options), "application/json");
        object Pairs(params (string Key, object Value)[] pairs) => pairs.Select(p => new { p.Key, Value = Convert.ToString(p.Value) }).ToArray();

        app.MapGet(rest + "LoadClubDataRest/{clubId}", (int clubId) =>
            Json(Pairs(("id", club["Id"]), ("name", club["Name"]))));
        app.MapGet(rest + "GetGolfProductsRest/{clubId}", (int clubId) =>
            Json(JsonSerializer.Serialize(Club(clubId, "Products").Select(p => Pairs(("id", p["Id"]), ("name", p["Name"]), ("nrofholes", p["NrOfHoles"]))), Options)));
        app.MapGet(rest + "GetPriceSchemaRest/{clubId}", (int clubId) =>
            Json(Club(clubId, "Prices").Select(p =>
            {
                JsonNode product = club["Products"].AsArray().First(x => (int)x["Id"] == (int)p["ProductId"]);
                return Pairs(("ProductId", p["ProductId"]), ("DayOfWeek", p["DayOfWeek"]), ("Cost", p["Cost"]), ("StartTime", p["StartTime"]),
                    ("EndTime", p["EndTime"]), ("Name", product["Name"]), ("Description", p["Description"]), ("NrOfHoles", product["NrOfHoles"]));
            })));
        app.MapGet(rest + "GetClubGuidRest/{clubId}", (int clubId) =>
            Json(clubId == (int)club["Id"] ? (string)club["Guid"] : ""));
        app.MapGet(rest + "UserIsGITUserForThisClubRest/{userName}/{clubId}", (string userName, int clubId) =>
        {
            JsonNode member = ByGolfId(clubId, userName);
            return Json(Pairs(("UserID", member == null ? -1 : member["UserId"]), ("Result", member != null)));
        });
        app.MapGet(rest + "ValidateGitLoginRest/{gitUserId}/{password}/{clubId}", (string gitUserId, string password, int clubId) =>
            Json((string)ByGolfId(clubId, gitUserId)?["Password"] == password));
        app.MapGet(rest + "GetGitMemberRest/{gitUserId}/{clubId}", (string gitUserId, int clubId) =>
        {
            JsonNode m = ByGolfId(clubId, gitUserId);
            return Json(m == null ? null : Pairs(("GolfID", m["GolfID"]), ("FirstName", m["FirstName"]), ("LastName", m["LastName"]), ("ActualHCP", m["ActualHCP"])));
        });
        app.MapGet(rest + "GetGolferByUsernameRest/{userId}/{clubId}", (int userId, int clubId) =>
        {
            JsonNode m = ByUserId(clubId, userId);
            return Json(Pairs(("HCP", m["ActualHCP"]), ("Username", m["GolfID"]), ("Firstname", m["FirstName"]), ("Lastname", m["LastName"]), ("Points", m["Points"]),
                ("Email", m["Email"]), ("Discount", m["Discount"]), ("UserId", m["UserId"]), ("MemberTypeName", m["MemberTypeName"])));
        });
        app.MapGet(rest + "LoadPointsForUserRest/{clubId}/{userId}", (int clubId, int userId) =>
            Json((int)ByUserId(clubId, userId)["Points"]));
        app.MapGet(rest + "LoadCurrentScheduleCostRest/{clubId}/{dayofweek}/{time}/{currentDate}/{productId}/{useTimespan}",
            (int clubId, string dayofweek, string time, int productId) => Json(Cost(clubId, dayofweek, time, productId)));
        app.MapGet(rest + "LoadClubCostRest/{clubId}/{dayofweek}/{time}/{currentDate}/{productId}/{useTimespan}",
            (int clubId, string dayofweek, string time, int productId) => Json(Cost(clubId, dayofweek, time, productId)));
        app.MapGet(rest + "GetUserCostRest/{clubId}/{userId}/{date}/{time}/{productId}/{useTimespan}",
            (int clubId, int userId, string date, string time, int productId) => Json(UserCost(clubId, userId, date, time, productId)));
        app.MapGet(rest + "RegisterPlayRest/{clubId}/{userId}/{date}/{time}/{productId}/{useTimespan}",
            (int clubId, int userId, string date, string time, int productId) =>
        {
            lock (data)
            {
                JsonNode member = ByUserId(clubId, userId);
                int cost = UserCost(clubId, userId, date, time, productId);
                // The balance may not fall below the club's minimum.
                if (cost == -1 || (int)member["Points"] - cost < minimumBalance)
                    return Json(false);
                member["Points"] = (int)member["Points"] - cost;
                return Json(true);
            }
        });
        app.MapGet(rest + "GetUserBookingsRest/{username}/{guid}/{bookAll}", (string username, string guid) =>
            Json(club["Bookings"].AsArray()
                .Where(b => Booking((string)b["Code"], guid, username) != null && DateTime.Parse((string)b["Time"]).Date == DateTime.Today)
                .Select(b => new { Key = (string)b["Code"], Value = (string)b["Time"] })));
        app.MapGet(rest + "ConfirmBookingArrivalRest/{bookingCode}/{guid}/{username}/{bookAll}", (string bookingCode, string guid, string username, bool bookAll) =>
        {
            lock (data)
            {
                JsonNode booking = Booking(bookingCode, guid, username);
                if (booking == null)
                    return Json(false);
                // Arrival is saved for the member alone, or for everyone on the booking.
                foreach (JsonNode player in booking["Players"].AsArray().Where(p => bookAll || (string)p == username))
                    if (!booking["Arrived"].AsArray().Any(a => (string)a == (string)player))
                        booking["Arrived"].AsArray().Add((string)player);
                return Json(true);
            }
        });
        return app;
    }
}
