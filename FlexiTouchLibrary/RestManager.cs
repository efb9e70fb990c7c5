/*
 * Wraps a remote service's REST operations in blocking methods and turns their text replies into
 * ints, bools, strings and dictionaries. Each public call goes through Get. Get builds a URL from
 * ServiceSettings.ServiceAddress, "rest/", the operation name and the escaped arguments, then
 * waits on the shared HttpClient for the reply text. Apart from unwrapping JSON strings with
 * JsonSerializer, replies are parsed by hand with string splitting. ParseResponseString and
 * ParseDict read lists of key/value objects, GetSchemaFromJson cuts a bracketed list into groups,
 * and GetPriceSchemaFromList fills Price objects from those groups. These parsers depend on the
 * exact layout of the reply text.
 */
using FlexiTouchLibrary.se.ralnoren.www;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using System.Net.Http;

namespace FlexiTouchLibrary
{
    public sealed class RestManager
    {
        /// <summary>
        /// One HttpClient, created with the instance and reused by every call.
        /// </summary>
        private readonly HttpClient _restProxy = new HttpClient();
        /// <summary>
        /// Formed by plain concatenation, so ServiceAddress needs its own trailing slash.
        /// </summary>
        string baseAddress = ServiceSettings.ServiceAddress + "rest/";

        /// <summary>
        /// Sends an operation's arguments, in order, as path segments after baseAddress and returns
        /// the reply text.
        /// </summary>
        private string Get(string operation, params object[] args)
        {
            // Each argument is formatted in the invariant culture and percent-escaped, so "a b"
            // becomes "a%20b" and true becomes "True". For example, Get("LoadPointsForUserRest",
            // 7, 42) requests baseAddress + "LoadPointsForUserRest/7/42".
            string path = string.Join("/", args.Select(a => Uri.EscapeDataString(Convert.ToString(a, CultureInfo.InvariantCulture))));
            // Blocks the calling thread until the reply arrives. A non-success status makes
            // GetStringAsync throw HttpRequestException, which GetResult rethrows unwrapped.
            return _restProxy.GetStringAsync(baseAddress + operation + "/" + path).GetAwaiter().GetResult();
        }

        public string LoadClubData(int clubId)
        {
            return Get("LoadClubDataRest", clubId);
        }

        /// <summary>
        /// The operation answers a JSON string whose text lists the products, each as a list of
        /// pairs with the keys "id", "name" and "nrofholes".
        /// </summary>
        public Dictionary<int, Dictionary<string, string>> GetGolfProducts(int clubId)
        {
            Dictionary<int, Dictionary<string, string>> products = new Dictionary<int, Dictionary<string, string>>();
            // The reply is a JSON string literal, so it is deserialized once to get the inner
            // text, which GetSchemaFromJson then cuts into one group per product.
            foreach (string product in GetSchemaFromJson(JsonSerializer.Deserialize<string>(Get("GetGolfProductsRest", clubId))))
            {
                Dictionary<string, string> values = GetJsonValueFromDict(product);
                // Keyed by the product's "id". A missing id throws KeyNotFoundException, and a
                // repeated id throws ArgumentException.
                products.Add(int.Parse(values["id"]), values);
            }
            return products;
        }

        public Dictionary<string, string> UserIsGitUserForThisClub(string gitUserId, int clubId)
        {
            return ParseResponseString(Get("UserIsGITUserForThisClubRest", gitUserId, clubId));
        }

        public bool ValidateGitLogin(string gitUserId, string password, int clubId)
        {
            // The reply must read true or false, in any case; bool.Parse throws FormatException
            // for anything else.
            return bool.Parse(Get("ValidateGitLoginRest", gitUserId, password, clubId));
        }

        public Dictionary<string, string> GetGitMember(string gitUserId, int clubId)
        {
            return ParseResponseString(Get("GetGitMemberRest", gitUserId, clubId));
        }

        /// <summary>
        /// currentDate is today's month/day/year date in the invariant culture, sent as year-month-day.
        /// </summary>
        public int LoadCurrentScheduleCost(int clubId, string dayOfWeek, string time, string currentDate, int productId, bool useTimespan)
        {
            // Only this call reorders the date; LoadClubCost passes currentDate unchanged.
            return int.Parse(Get("LoadCurrentScheduleCostRest", clubId, dayOfWeek, time, FlipDayAndMonth(currentDate), productId, useTimespan));
        }

        public int LoadClubCost(int clubId, string dayOfWeek, string time, string currentDate, int productId, bool useTimespan)
        {
            return int.Parse(Get("LoadClubCostRest", clubId, dayOfWeek, time, currentDate, productId, useTimespan));
        }

        public int GetUserCost(int clubId, int userId, DateTime time, int productId, bool useTimespan)
        {
            // The time goes out as two segments, yyyy-MM-dd and 24-hour HH:mm, and Get escapes the
            // colon as %3A.
            return int.Parse(Get("GetUserCostRest", clubId, userId, time.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), time.ToString("HH:mm", CultureInfo.InvariantCulture), productId, useTimespan));
        }

        public int LoadPointsForUser(int clubId, int userId)
        {
            return int.Parse(Get("LoadPointsForUserRest", clubId, userId));
        }

        public Dictionary<IGolferProperties, string> GetGolferByUsername(int userId, int clubId)
        {
            Dictionary<IGolferProperties, string> golfer = new Dictionary<IGolferProperties, string>();
            foreach (KeyValuePair<string, string> kvP in ParseResponseString(Get("GetGolferByUsernameRest", userId, clubId)))
            {
                // Each reply key must be the exact name of an IGolferProperties member; Enum.Parse
                // throws ArgumentException for any other name.
                golfer.Add((IGolferProperties)Enum.Parse(typeof(IGolferProperties), kvP.Key), kvP.Value);
            }
            return golfer;
        }

        /// <summary>
        /// False when the service refuses the play, as when the member lacks the points.
        /// </summary>
        public bool RegisterPlay(int clubId, int userId, DateTime date, int productId, bool useTimespan)
        {
            return bool.Parse(Get("RegisterPlayRest", clubId, userId, date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), date.ToString("HH:mm", CultureInfo.InvariantCulture), productId, useTimespan));
        }

        public bool ConfirmBookingArrival(string bookingCode, string guid, string username, bool bookAll)
        {
            return bool.Parse(Get("ConfirmBookingArrivalRest", bookingCode, guid, username, bookAll));
        }

        public string GetClubGuid(int clubId)
        {
            // The GUID arrives as a JSON string, so deserializing it strips the quotes.
            return JsonSerializer.Deserialize<string>(Get("GetClubGuidRest", clubId));
        }

        /// <summary>
        /// The member's bookings for today: booking code to start time.
        /// </summary>
        public Dictionary<string, string> GetUserBookings(string username, string guid, bool bookAll)
        {
            return ParseResponseString(Get("GetUserBookingsRest", username, guid, bookAll));
        }

        public Dictionary<int, PriceSchema> GetPriceSchema(int clubId)
        {
            // Unlike GetGolfProducts, this passes the reply text to GetSchemaFromJson as it is,
            // without JSON string decoding.
            return GetPriceSchemaFromList(GetSchemaFromJson(Get("GetPriceSchemaRest", clubId)), clubId);
        }

        /// <summary>
        /// Turns month/day/year into year-month-day and zero-pads one-digit parts, so "1/9/YYYY"
        /// gives "YYYY-01-09". Input with fewer than three slash-separated parts throws
        /// IndexOutOfRangeException.
        /// </summary>
        private string FlipDayAndMonth(string currentDate)
        {
            string[] dateSplit = currentDate.Split('/');
            string month = "-";
            string day = "-";
            // Padding depends only on the part's length, so "03" is kept as it is.
            if (dateSplit[0].Length ==  1)
            {
                month = month + "0";
            }
            if (dateSplit[1].Length == 1)
            {
                day = day + "0";
            }

            return dateSplit[2] + month + dateSplit[0]+day + dateSplit[1];
        }

        /// <summary>
        /// Reads pairs laid out as {"Key":"k","Value":"v"}. Each comma piece containing Key
        /// supplies the text after its colon as the key, and the next piece supplies the value,
        /// with quotes and brackets trimmed from both ends. [{"Key":"id","Value":"5"}] gives id →
        /// 5. Values must hold no comma, colon or the text Key.
        /// </summary>
        private Dictionary<string, string> GetJsonValueFromDict( string jsonString)
        {
           

            string[] jsonSplitted = jsonString.Split(',');

            Dictionary<string, string> keyPair = new Dictionary<string, string>();

            for (int i = 0; i < jsonSplitted.Length; i++)
            {
                if (jsonSplitted[i].Contains("Key"))
                {
                    string[] keyArr = jsonSplitted[i].Split(':');
                    string[] valArr = jsonSplitted[i + 1].Split(':');
                    string key = keyArr[1].Trim('\"', '}','{','[',']');
                    string val = valArr[1].Trim('\"', '}', '{', '[', ']');
                    keyPair.Add(key, val);
                }

            }

            return keyPair;
        }

        private Dictionary<string, string> GetJsonValueFromArray(string[] stringArr)
        {
            return GetJsonValueFromDict(stringArr[1]);
        }

        /// <summary>
        /// Turns each group into one Price. The group is split into objects at "},{", and each
        /// object is read as a key from its first comma piece and a value from its second. Unnamed
        /// fields keep their defaults and unknown keys are skipped. All prices go into one
        /// PriceSchema.
        /// </summary>
        private Dictionary<int, PriceSchema> GetPriceSchemaFromList(List<string> priceList, int clubId)
        {
            PriceSchema priceSchema = new PriceSchema();



            List<Price> prices = new List<Price>();
            foreach (string s in priceList)
            {
                Price p = new Price();


                // The first and last pieces keep stray braces or brackets; the key and value
                // readers below cut at quotes, so the leftovers drop away.
                string[] pricesInSchema = s.Split(new string[] { "},{" }, StringSplitOptions.RemoveEmptyEntries);

                foreach (string pricesInSchemaItem in pricesInSchema)
                {
                    string[] keyValue = pricesInSchemaItem.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    

                    // Only the second comma piece is read, so a value containing a comma is cut at
                    // that comma.
                    string key = GetKeyFromString(keyValue[0]);
                    string value = GetValueFromString(keyValue[1]);

                    switch (key)
                    {
                        case "ProductId":
                            {
                                p.ProductId = int.Parse(value);
                            }
                            break;
                        case "DayOfWeek":
                            {
                                p.DayOfWeek = value;
                            }
                            break;
                        case "Cost":
                            {
                                p.Cost = int.Parse(value);
                            }
                            break;
                        case "StartTime":
                            {
                                p.StartTime = value;
                            }
                            break;
                        case "EndTime":
                            {
                                p.EndTime = value;
                            }
                            break;
                        case "Name":
                            {
                                p.Name = value;
                            }
                            break;
                        case "Description":
                            {
                                p.Description = value;
                            }
                            break;
                        case "NrOfHoles":
                            {
                                p.NrOfHoles = int.Parse(value);
                            }
                            break;

                        default:
                            {
                                break;
                            }

                    }

                    
                }

                // A group with no matching keys still adds a Price with default fields.
                prices.Add(p);
            }



            priceSchema._schemaPrices = prices.ToArray();

            // The result always has exactly one entry, keyed by the clubId passed in, whatever the
            // reply holds.
            Dictionary<int, PriceSchema> returnDict = new Dictionary<int, PriceSchema>();
            returnDict.Add(clubId, priceSchema);

            return returnDict;
        }

        /// <summary>
        /// Takes the text after the first "\":\"" and cuts it at the next quote, e.g.
        /// "\"Name\":\"Par 3\"}]" gives Par 3. Without that separator there is no second element and
        /// indexing throws.
        /// </summary>
        private string GetValueFromString(string value)
        {

            string[] stringSplit = value.Split(new string[] { "\":\"" }, StringSplitOptions.RemoveEmptyEntries);


            int indexOfApostrophe = stringSplit[1].IndexOf('"');

            string retString = stringSplit[1];

            if (indexOfApostrophe >= 0)
            {
                retString = stringSplit[1].Remove(indexOfApostrophe);
            }


            return retString;
        }

        /// <summary>
        /// Takes the text after the first colon, drops its first quote and cuts at the next one, so
        /// "{\"Key\":\"Cost\"" gives Cost. With no quote after the colon, Remove(-1, 1) throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private string GetKeyFromString(string key)
        {
            string[] keyStringSplit = key.Split(':');

            int indexOfApostrophe = keyStringSplit[1].IndexOf('"');

            string ret = keyStringSplit[1].Remove(indexOfApostrophe, 1);
            indexOfApostrophe = ret.IndexOf('"');
            if (indexOfApostrophe >= 0)
            {
                ret = ret.Remove(indexOfApostrophe);
            }


            return ret;
        }

        /// <summary>
        /// Drops the outer first and last characters, then cuts the rest after each ']'.
        /// "[[a],[b]]" gives "[a]" and ",[b]", so later groups keep a leading comma. The remaining
        /// text must end with ']' for the loop to finish.
        /// </summary>
        private List<string> GetSchemaFromJson(string response)
        {
            string returnString = response.Remove(0, 1);
            returnString = returnString.Remove(returnString.Length - 1);

            List<string> responseFromList = new List<string>();
            while (returnString.Length != 0)
            {
                string str = returnString.Substring(0, returnString.IndexOf(']') + 1);
                responseFromList.Add(str);
                returnString = returnString.Remove(0, returnString.IndexOf(']') + 1);
            }


            return responseFromList;
        }



        /// <summary>
        /// Cuts the reply after each '}' into objects, reads one pair from each through ParseDict,
        /// and merges them; for a repeated key the first value wins.
        /// [{"Key":"a","Value":"1"},{"Key":"b","Value":"2"}] gives a → 1 and b → 2.
        /// </summary>
        public Dictionary<string, string> ParseResponseString(string response)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            List<string> parts = new List<string>();
            // The loop stops when no '}' is left, so a trailing closing bracket and an empty
            // list "[]" are tolerated.
            while (response.IndexOf('}') >= 0)
            {
                string responseInBraces = response.Substring(0, response.IndexOf('}') + 1);
                parts.Add(responseInBraces);
                response = response.Remove(0, responseInBraces.Length);

            }

            List<Dictionary<string, string>> responseByBraces = new List<Dictionary<string, string>>();
            for (int i = 0; i < parts.Count; i++)
            {
                Dictionary<string, string> dictR = ParseDict(parts[i]);
                responseByBraces.Add(dictR);

            }

            foreach (Dictionary<string, string> d in responseByBraces)
            {
                foreach (KeyValuePair<string,string> kvP in d)
                {
                    if (!dict.ContainsKey(kvP.Key))
                    {
                        dict.Add(kvP.Key, kvP.Value);
                    }
                }
            }

            return dict;
        }

        /// <summary>
        /// Reads only the first pair of an object: the key from after the first colon of the first
        /// comma piece, the value from the second piece.
        /// </summary>
        private Dictionary<string,string> ParseDict(string text)
        {
            Dictionary<string, string> output = new Dictionary<string, string>();
            string[] tmp = text.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            string[] key = tmp[0].Split(':');
            string val = GetValueFromString(tmp[1]);


            output.Add(RemoveCrap(key[1]), RemoveValueCrap(val));



            return output;

        }

        /// <summary>
        /// Drops everything through the first quote, if there is one, then cuts at the first '}'
        /// past position 0.
        /// </summary>
        private string RemoveValueCrap(string text)
        {
            string output = text.Remove(0, text.IndexOf("\"") + 1);
            int idx = output.IndexOf("}", StringComparison.Ordinal);

            if (idx > 0)
            {
               output = output.Remove(idx);
            }
            

            return output;
        }

        /// <summary>
        /// Returns the text between the first two quotes, so "\"a\"" gives a. Text with fewer than
        /// two quotes throws ArgumentOutOfRangeException.
        /// </summary>
        private string RemoveCrap(string text)
        {

            string tmp = text.Remove(0, text.IndexOf("\"") + 1);
            return tmp.Remove(tmp.IndexOf("\""));
        }

        /// <summary>
        /// Takes the piece after the last one containing Value, dropping its first character and
        /// its last two.
        /// </summary>
        private string GetJsonValue(string[] stringArr)
        {
            string valueString = "";
            for (int i = 0; i < stringArr.Length; i++)
            {
                if (stringArr[i].Contains("Value"))
                {
                    valueString = stringArr[i + 1].Remove(0, 1);
                    valueString = valueString.Remove(valueString.Length - 2, 2);

                }

            }

            return valueString;
        }

        /// <summary>
        /// Takes the piece after the last one containing Key, cuts it at its first comma and drops
        /// its first and last characters.
        /// </summary>
        private string GetJsonKey(string[] stringArr)
        {
            string keyString = "";
            for (int i = 0; i < stringArr.Length; i++)
            {
                if (stringArr[i].Contains("Key"))
                {
                    keyString = stringArr[i + 1].Split(',')[0].Remove(0, 1);
                    keyString = keyString.Remove(keyString.Length - 1);
                }

            }

            return keyString;
        }
    }







}
