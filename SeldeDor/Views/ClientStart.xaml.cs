using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.System;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Navigation;
using FlexiTouchLibrary;

namespace SeldeDor.Views
{
    /// <summary>
    /// Startvyn där man loggar in (med kort/medlemsid).
    /// </summary>
    public sealed partial class ClientStart : Page
    {
        private int _clubId;
        private readonly ClientStartFunctions _csf;
        private readonly RestManager _rm;
        private Dictionary<string, string> _clubInfo;

        private int _productId;
        private int _nrOfHoles;
        private int _price;

        private string savedString;

        private bool first;
        private bool cardInput;

        private bool cardLogin;
        private bool _isTryingToLogin;
        private bool _invalidLogin;
        private int _elapsedSeconds;
        private string keys;

        private bool firstLogin;

        public ClientStart()
        {
            InitializeComponent();
            _csf = new ClientStartFunctions();
            _rm = new RestManager();
            first = firstLogin = true;
            savedString = keys = string.Empty;
            // The card reader types into the window, so its keys are taken from the CoreWindow.
            Window.Current.CoreWindow.KeyDown += GolfIdTextBox_OnKeyDown;
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            base.OnNavigatedFrom(e);
            Window.Current.CoreWindow.KeyDown -= GolfIdTextBox_OnKeyDown;
        }

        /// <summary>
        /// Metoden är started när man navigerar till vyn.
        /// </summary>
        /// <param name="e">NavigationEventArgs. clubId passas med.</param>
        protected override async void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);

            // Hämta in klubbens id som parameter och ladda sedan klubbens information.
            if (e.Parameter is int)
            {
                _clubId = (int)e.Parameter;
                string clubData = _rm.LoadClubData(_clubId);
                _clubInfo = _rm.ParseResponseString(clubData);

                if (_clubInfo != null && _clubInfo.Count > 0)
                {
                    WelcomeTextBlock.Text = string.Format(LTF.message_Welcome3, _clubInfo["name"]);
                }

                int defaultProductId = -1; // default är en 18-håls spelomgång.
                foreach (KeyValuePair<int, Dictionary<string, string>> kvp in _rm.GetGolfProducts(_clubId))
                {
                    _productId = kvp.Key;
                    defaultProductId = kvp.Key;
                    _nrOfHoles = int.Parse(kvp.Value["nrofholes"]);
                    if (_nrOfHoles == 18) break;
                }

                _price = _csf.GetCurrentPrice(_clubId, defaultProductId, 15);
                if (defaultProductId != -1)
                    CurrentCostTextBlock.Text = string.Format(LTF.message_CurrentPrice, _price == -1 ? 0 : _price, _nrOfHoles);

            }

            // Starta klockan (uppdateringstimer).
            Clock.Instance.AddClock(TimeTextBlock);
        }

        /// <summary>
        /// Metoden körs när användaren klickar på SchemaButton. Navigerar till Prices-vyn.
        /// </summary>
        /// <param name="sender">Standardobjektet av eventhandlern (används ej här).</param>
        /// <param name="e">Standardobjektet av eventhandlern (används ej här).</param>
        private void SchemaButton_OnClick(object sender, RoutedEventArgs e)
        {
            Frame.Navigate(typeof(Prices), _clubId);
        }

        /// <summary>
        /// Hanterar knapptryckningarna på "Välkommen som gäst"-rutan.
        /// </summary>
        /// <param name="sender">Standardobjektet av eventhandlern.</param>
        /// <param name="e">Standardobjektet av eventhandlern.</param>
        private async void GolfIdTextBox_OnKeyUp(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key != VirtualKey.Enter)
                return;

            Dictionary<string, string> parameters = new Dictionary<string, string>();

            try
            {
                ProgressPanel.ToggleLoadingRing(true);

                // Ställ in all information som behövs beroende på om kort eller medlemsid används.
                parameters = await CustomerLogin();
            }

            finally
            {
                ProgressPanel.ToggleLoadingRing(false);

                if (parameters.Count > 1)
                    Frame.Navigate(typeof(ClientPlay), parameters);
            }
        }

        /// <summary>
        /// Hanterar inlogg av kunden.
        /// </summary>
        /// <returns>Parametrar som ska överföras till ClientPlay-vyn.</returns>
        private async Task<Dictionary<string, string>> CustomerLogin()
        {
            // Ladda in värden för tid och pris samt gitUserId.
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            try
            {
                if (!cardLogin && (string.IsNullOrWhiteSpace(GolfIdTextBox.Text) || string.IsNullOrWhiteSpace(UserPasswordBox.Password)))
                {
                    await new MessageDialog("Ogiltig inloggning, försök igen.").ShowAsync();
                    return parameters;
                }

                string id = cardLogin ? TryParseGitCardId() : TryParseGitUserID(GolfIdTextBox.Text);
                parameters = IsGitUser(id);

                if (int.Parse(parameters["FPUserId"]) == -1)
                {
                    await new MessageDialog("Det gick inte att logga in. Försök igen.").ShowAsync();
                    return parameters;
                }

                // Lägg in clubId från ClientStart-vyn (vilken golfklubb som kunden valt).
                parameters.Add("FPClubId", _clubId.ToString());

                // Lägg till pris. Sätts sen om ifall produkten är standardpriset.
                parameters.Add("FPCost", _price.ToString());

                return parameters;
            }
            catch (Exception)
            {
                // Fel i Api-anropet visas i stället för att avsluta appen.
                await new MessageDialog("Det gick inte att logga in. Försök igen.").ShowAsync();
                return new Dictionary<string, string>();
            }
            finally
            {
                // Nollställ värdena:
                GolfIdTextBox.Text = "";
                UserPasswordBox.Password = "";
                _isTryingToLogin = false;
                cardLogin = false;
            }
        }

        /// <summary>
        /// Försöker parsa gitkortsid:t in i rätt format.
        /// </summary>
        /// <returns>Parsat gitkortsid.</returns>
        private string TryParseGitCardId()
        {
            string gitCardId = savedString.Substring(20, 9).Insert(6, "-");
            savedString = "";
            return gitCardId;
        }

        /// <summary>
        /// Returnerar kundens hålspecifika information.
        /// </summary>
        /// <param name="gitUserId">Personens gituserid.</param>
        /// <returns>Kundien hålspecifika information.</returns>
        private Dictionary<string, string> IsGitUser(string gitUserId)
        {
            // Ladda in FPUserId in tabellen.
            int fpUserId = _csf.UserIsGitUserInThisClub(gitUserId, _clubId);
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            if (fpUserId != -1)
            {
                try
                {
                    bool loginAccepted = cardLogin ? (parameters = _rm.GetGitMember(gitUserId, _clubId)) != null : _rm.ValidateGitLogin(gitUserId, UserPasswordBox.Password, _clubId);

                    if (loginAccepted)
                    {
                        if (!cardLogin)
                            parameters = _rm.GetGitMember(gitUserId, _clubId);

                        parameters.Add("FPUserId", fpUserId.ToString());
                        _isTryingToLogin = false;

                        // Dubbelkolla ifall någonting har skickats tillbaka från API:et.
                        if (parameters.Count > 1)
                            return parameters;

                        // Ett tomt svar ger ett misslyckat inlogg.
                        fpUserId = -1;
                    }
                    else
                    {
                        fpUserId = -1;
                    }
                }
                catch
                {
                    // Fel i Api-anropet.
                    _invalidLogin = true;
                    _isTryingToLogin = false;
                    throw;
                }
            }

            if (parameters == null)
                parameters = new Dictionary<string, string>();

            parameters["FPUserId"] = fpUserId.ToString();
            return parameters;
        }

        /// <summary>
        /// Testar ifall användaren angivit kortids-GIT-format för att konvertera det städelset.
        /// Returnerar det kontrollerade resultatet.
        /// </summary>
        /// <param name="id">Gituserid i alla möjliga format.</param>
        /// <returns>Giuserid i rätt format för inloggning.</returns>
        private string TryParseGitUserID(string id)
        {
            // Ett id kortare än sex tecken skickas som det är, och inlogget misslyckas.
            if (id.Length < 6)
                return id;
            return id.Length == 10 ? id[6].Equals('-') ? id : id.Insert(6, "-") : id.Insert(6, "-");
        }

        /// <summary>
        /// Hanterar knapptryckningen på "fortsätt"-knappen.
        /// </summary>
        /// <param name="sender">Standardobjektet av eventhandlern.</param>
        /// <param name="e">Standardobjektet av eventhandlern.</param>
        private async void UserLoginButton_OnClick(object sender, RoutedEventArgs e)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            try
            {
                ProgressPanel.ToggleLoadingRing(true);

                // Ställ in all information som behövs beroende på om kort eller medlemsid används.
                parameters = await CustomerLogin();
            }

            finally
            {
                ProgressPanel.ToggleLoadingRing(false);

                if (parameters.Count > 1)
                    Frame.Navigate(typeof(ClientPlay), parameters);
            }
        }

        /// <summary>
        /// Tar emot input från kortläsaren.
        /// </summary>
        /// <param name="sender">Standardsenderobjektet av eventhandlern.</param>
        /// <param name="e">Standardobjektet av eventhandlern.</param>
        private async void GolfIdTextBox_OnKeyDown(object sender, Windows.UI.Core.KeyEventArgs e)
        {
            if (first)
            {
                cardInput = e.VirtualKey == VirtualKey.Escape;
                first = false;
            }

            if (cardInput)
            {
                savedString += GolfIdTextBox.Text;
                GolfIdTextBox.Text = "";
                keys += e.VirtualKey.ToString();
            }

            if (e.VirtualKey != VirtualKey.Enter)
                return;

            if (FocusManager.GetFocusedElement() == GolfIdTextBox)
            {
                if (firstLogin)
                {
                    if (string.IsNullOrWhiteSpace(GolfIdTextBox.Text))
                    {
                        if (savedString.Length > 0 && savedString.EndsWith("fxp"))
                        {
                            cardLogin = true;

                            Dictionary<string, string> parameters = new Dictionary<string, string>();

                            try
                            {
                                ProgressPanel.ToggleLoadingRing(true);

                                parameters = await CustomerLogin();
                            }
                            finally
                            {
                                ProgressPanel.ToggleLoadingRing(false);

                                if (parameters.Count > 1)
                                    Frame.Navigate(typeof(ClientPlay), parameters);
                            }

                            first = true;
                            cardInput = false;
                        }
                    }
                    else
                    {
                        UserPasswordBox.Focus(FocusState.Programmatic);
                    }

                    firstLogin = false;
                }
            }
            else if (firstLogin)
            {
                savedString = ParseHidReaderText(keys);

                if (savedString.Length > 0 && savedString.ToLower().EndsWith("fxp"))
                {
                    cardLogin = true;
                    Dictionary<string, string> parameters = new Dictionary<string, string>();

                    try
                    {
                        ProgressPanel.ToggleLoadingRing(true);

                        parameters = await CustomerLogin();
                    }
                    finally
                    {
                        ProgressPanel.ToggleLoadingRing(false);

                        if (parameters.Count > 1)
                            Frame.Navigate(typeof(ClientPlay), parameters);
                    }

                    first = true;
                    cardInput = false;
                    keys = string.Empty;
                }

                firstLogin = false;
            }

            e.Handled = true;
        }

        private string ParseHidReaderText(string keys)
        {
            return keys.Replace("Number", "").Replace("Escape", "").Replace("Shift", "").Replace("Enter", "").Replace("188", "¼");
        }  
    }
}
