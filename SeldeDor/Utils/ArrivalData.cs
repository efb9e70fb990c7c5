/*
 * Bundles a start time, a username and play functions into one value.
 */
namespace SeldeDor.Utils
{
    public struct ArrivalData
    {
        public FlexiTouchLibrary.StartTime StartTime;
        public string Username;
        public FlexiTouchLibrary.PlayFunctions PlayFunctions;
    }
}
