/*
 * Exposes localized strings as static properties, each looking up a key in one ResourceLoader
 * chosen by the static constructor. The constructor compares the assembly name of the running
 * application with the assembly that holds this class. It then picks either the plain "LTF"
 * resource map or the same map prefixed with this assembly's name. The properties do not cache
 * anything: every read performs a fresh GetString call through that single shared loader.
 */
namespace SeldeDor {
    public sealed class LTF {
        /// <summary>
        /// Runs once, on the first access to any member. It needs Application.Current and a current
        /// view, so that first access has to happen on a UI thread.
        /// </summary>
        static LTF() {
            //Workaround. If singleton-class don't know where to look for the resourceFile, the class will be static.
            //The current class will know about resources from it's own lib, and from the lib which contains the
            //current application class. In order for the singelton to work, the resource must exist in the current
            //app, following the pattern:
            //----
            //Filename    : Resources.Language.resw
            //Resource-key: LTF/[resource-key]
            //----
            string appClass = Windows.UI.Xaml.Application.Current.GetType().AssemblyQualifiedName;
            // Element 1 of an assembly-qualified name is the assembly name, trimmed of its leading
            // space. For "X.App, MyApp, Version=..." it yields "MyApp".
            appClass = appClass.Split(',')[1].Trim();
            // Applies the same extraction to this class's assembly, so the two bare assembly names
            // can be compared like for like.
            string currClass = typeof(LTF).AssemblyQualifiedName;
            currClass = currClass.Split(',')[1].Trim();
            // When the app itself defines this class, the resources sit in the app's own "LTF"
            // map. Otherwise they are reached through the library's assembly name as a prefix.
            if (appClass.Equals(currClass))
                resourceLoader = Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView("LTF");
            else
                resourceLoader = Windows.ApplicationModel.Resources.ResourceLoader.GetForCurrentView(currClass + "/LTF");
        }
        /// <summary>
        /// Set only by the static constructor and read by every property. If the constructor
        /// throws, later accesses to the type fail with TypeInitializationException.
        /// </summary>
        private static Windows.ApplicationModel.Resources.ResourceLoader resourceLoader;
        
        /// <summary>
        /// Each property passes its own name as the key, so the selected map must hold an entry
        /// under exactly that name.
        /// </summary>
        public static string ErrorMessage_problem {
            get { return resourceLoader.GetString("ErrorMessage_problem"); }
        }
        
        public static string Exception_nullMember {
            get { return resourceLoader.GetString("Exception_nullMember"); }
        }
        
        /// <summary>
        /// Button captions, like every other string here, are fetched anew on each read, so the
        /// calling code gets whatever the loader returns at that moment.
        /// </summary>
        public static string message_acceptBtn {
            get { return resourceLoader.GetString("message_acceptBtn"); }
        }

        public static string message_AvailablePoints {
            get { return resourceLoader.GetString("message_AvailablePoints"); }
        }

        public static string message_AvailablePointsAfter {
            get { return resourceLoader.GetString("message_AvailablePointsAfter"); }
        }

        public static string message_cancelBtn {
            get { return resourceLoader.GetString("message_cancelBtn"); }
        }

        public static string message_clubNo {
            get { return resourceLoader.GetString("message_clubNo"); }
        }

        public static string message_costPoint {
            get { return resourceLoader.GetString("message_costPoint"); }
        }

        public static string message_cost_for_selected_nrOfHoles {
            get { return resourceLoader.GetString("message_cost_for_selected_nrOfHoles"); }
        }

        public static string message_CurrentPrice {
            get { return resourceLoader.GetString("message_CurrentPrice"); }
        }

        public static string message_dailyPrices {
            get { return resourceLoader.GetString("message_dailyPrices"); }
        }

        public static string message_eighteenHolesBtn {
            get { return resourceLoader.GetString("message_eighteenHolesBtn"); }
        }

        public static string message_goodLuck {
            get { return resourceLoader.GetString("message_goodLuck"); }
        }

        public static string message_HCP {
            get { return resourceLoader.GetString("message_HCP"); }
        }

        public static string message_HolesChoice {
            get { return resourceLoader.GetString("message_HolesChoice"); }
        }

        public static string message_id {
            get { return resourceLoader.GetString("message_id"); }
        }

        public static string message_info {
            get { return resourceLoader.GetString("message_info"); }
        }

        public static string message_InternetConnectionError {
            get { return resourceLoader.GetString("message_InternetConnectionError"); }
        }

        public static string message_login {
            get { return resourceLoader.GetString("message_login"); }
        }

        public static string message_LoginError {
            get { return resourceLoader.GetString("message_LoginError"); }
        }

        public static string message_missingAccountPoints {
            get { return resourceLoader.GetString("message_missingAccountPoints"); }
        }

        /// <summary>
        /// Read by PlayFunctions.AcceptPlayCost when RegisterPlay returns false.
        /// </summary>
        public static string message_missingPoints {
            get { return resourceLoader.GetString("message_missingPoints"); }
        }

        public static string message_nineHolesBtn {
            get { return resourceLoader.GetString("message_nineHolesBtn"); }
        }

        public static string message_pointExt {
            get { return resourceLoader.GetString("message_pointExt"); }
        }

        public static string message_PurchaseRoundInformationWithDiscount {
            get { return resourceLoader.GetString("message_PurchaseRoundInformationWithDiscount"); }
        }

        public static string message_PurchaseRoundInformationNoDiscount {
            get { return resourceLoader.GetString("message_PurchaseRoundInformationNoDiscount"); }
        }

        public static string message_pwd {
            get { return resourceLoader.GetString("message_pwd"); }
        }

        public static string message_saveBookingAll {
            get { return resourceLoader.GetString("message_saveBookingAll"); }
        }

        public static string message_saveBookingError {
            get { return resourceLoader.GetString("message_saveBookingError"); }
        }

        public static string message_saveBookingLaterInReception {
            get { return resourceLoader.GetString("message_saveBookingLaterInReception"); }
        }

        public static string message_saveBookingNotAll {
            get { return resourceLoader.GetString("message_saveBookingNotAll"); }
        }

        public static string message_transactionAborted {
            get { return resourceLoader.GetString("message_transactionAborted"); }
        }

        /// <summary>
        /// Read by PlayFunctions.AcceptPlayCost when the registration call throws.
        /// </summary>
        public static string message_transactionError {
            get { return resourceLoader.GetString("message_transactionError"); }
        }

        /// <summary>
        /// Two of these keys are spelled "Succeded" and one "Succeeded", and the resource entries
        /// must match each spelling exactly.
        /// </summary>
        public static string message_transactionSucceded {
            get { return resourceLoader.GetString("message_transactionSucceded"); }
        }

        public static string message_transactionSuccededNotBooking {
            get { return resourceLoader.GetString("message_transactionSuccededNotBooking"); }
        }

        public static string message_transactionSucceededBooking {
            get { return resourceLoader.GetString("message_transactionSucceededBooking"); }
        }

        /// <summary>
        /// The three welcome texts are separate keys, each looked up on its own.
        /// </summary>
        public static string message_Welcome {
            get { return resourceLoader.GetString("message_Welcome"); }
        }

        public static string message_Welcome2 {
            get { return resourceLoader.GetString("message_Welcome2"); }
        }

        public static string message_Welcome3 {
            get { return resourceLoader.GetString("message_Welcome3"); }
        }
    }
    
    #pragma warning restore 1591
}
