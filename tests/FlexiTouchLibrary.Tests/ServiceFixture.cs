using System;
using System.Globalization;
using System.IO;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace FlexiTouchLibrary.Tests
{
    /// <summary>
    /// Starts the club web service stand-in at the address in the kiosk's settings, on a copy of
    /// its data with bookings for today added, so the tests run on any day.
    /// </summary>
    public sealed class ServiceFixture : IDisposable
    {
        public const int ClubId = 1;
        private readonly WebApplication _service;

        public ServiceFixture()
        {
            // A Swedish kiosk: its short date is year-month-day, so the price calls must not send it.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("sv-SE");
            JsonNode data = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "clubdata.json")));
            JsonArray bookings = data["Club"]["Bookings"].AsArray();
            AddBooking(bookings, "T2", DateTime.Today.AddHours(15.5));
            AddBooking(bookings, "T1", DateTime.Today.AddHours(8));
            AddBooking(bookings, "Y1", DateTime.Today.AddDays(-1).AddHours(9));
            string file = Path.GetTempFileName();
            File.WriteAllText(file, data.ToJsonString());
            _service = Program.Create(new[] { "--urls", new Uri(ServiceSettings.ServiceAddress).GetLeftPart(UriPartial.Authority), "--data", file, "--Logging:LogLevel:Default=Warning" });
            _service.StartAsync().GetAwaiter().GetResult();
        }

        private static void AddBooking(JsonArray bookings, string code, DateTime time)
        {
            bookings.Add(new JsonObject { ["Code"] = code, ["Time"] = time.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture), ["Players"] = new JsonArray("770303-003", "850101-001"), ["Arrived"] = new JsonArray() });
        }

        public void Dispose()
        {
            _service.StopAsync().GetAwaiter().GetResult();
        }
    }

    [CollectionDefinition("service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
    }
}
