using System;
using System.IO;
using System.Text.Json;

namespace FlexiTouchLibrary
{
    /// <summary>
    /// The kiosk's settings, read once from FlexiTouchSettings.json beside the program: the address
    /// of the club's FlexiWebService and the club whose kiosk this is.
    /// </summary>
    public static class ServiceSettings
    {
        private static readonly JsonElement Settings = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "FlexiTouchSettings.json"))).RootElement;

        /// <summary>
        /// Ends with a slash; the REST and SOAP endpoints lie below it.
        /// </summary>
        public static string ServiceAddress => Settings.GetProperty("ServiceAddress").GetString();

        public static int ClubId => Settings.GetProperty("ClubId").GetInt32();
    }
}
