/*
 * Holds a booking code with its start time text, and orders two time strings by the moments they
 * parse to.
 */
using System;

namespace FlexiTouchLibrary
{
    public sealed class StartTime
    {
        public string BookingCode { get; set; }
        public string Time { get; set; }
        public static int CompareByTime(string timeA, string timeB)
        {
            // DateTime.Parse uses the current culture and throws FormatException on unparseable
            // text.
            DateTime t1 = DateTime.Parse(timeA);
            DateTime t2 = DateTime.Parse(timeB);
            return t1.CompareTo(t2);
        }
    }
}
