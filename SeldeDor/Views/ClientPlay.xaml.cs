/*
 * Shows the round-purchase screen for a signed-in golfer. Navigation passes in the user's data,
 * and the page lists the round products with an 18-hole one preselected. Each product choice
 * checks whether GetBookings returns a booking for the user, then prices the round by the booking
 * path or the walk-in path. Both paths show the cost and the balance after paying, and enable
 * Accept only while that balance stays at or above -200 points. Accepting charges the round
 * through PlayFunctions, and every exit unregisters the shared clock that AddClock attached to
 * TimeTextBlock.
 */
using System;
using System.Collections.Generic;
using FlexiTouchLibrary;
using FlexiTouchLibrary.se.ralnoren.www;
using SeldeDor.Products;
using SeldeDor.Utils;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace SeldeDor.Views
{
    public sealed partial class ClientPlay
    {
        private int _clubId;
        private int _userId;
        private string _userName;
        private Dictionary<string, string> _userData = new Dictionary<string, string>();
        private readonly ProductCatalog _products = new ProductCatalog();
        /// <summary>
        /// Cost of the selected product as returned by GetCurrentCost, where -1 means no product
        /// chosen or a failed lookup; it is shown as 0 in that case.
        /// </summary>
        private int _cost;
        private int _productId;
        private int _nrOfHoles;
        private PlayFunctions _playFunc;
        private StartTime _currentBooking;
        private bool _isBookedTime;
        /// <summary>
        /// Points this member pays for the round, from PlayerCurrentCost on a walk-in or from
        /// GetBookingCost on a booked time.
        /// </summary>
        private int _playerCost;
        private int _totalPoints;
        /// <summary>
        /// Balance minus player cost. For example, 100 points minus a 250-point cost gives -150,
        /// which still allows the purchase.
        /// </summary>
        private int _pointsAfterTransaction;
        /// <summary>
        /// Values from GetCurrentValues for the chosen product. Only the PlayerAvailablePoints and
        /// PlayerCurrentCost keys are read, and each only when present and not null.
        /// </summary>
        private Dictionary<string, object> _infos;

        public ClientPlay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nothing is set up unless the parameter is a string dictionary. The FPUserId, FPClubId
        /// and GolfID entries must exist, and the first two must parse as integers, or int.Parse or
        /// the indexer throws.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

            if (!(e.Parameter is Dictionary<string, string>)) return;
            _userData = (Dictionary<string, string>) e.Parameter;
            _userId = int.Parse(_userData["FPUserId"]);
            _clubId = int.Parse(_userData["FPClubId"]);
            _playFunc = new PlayFunctions(_userId, _clubId);
            // No product is selected yet, so _productId is still 0 and this returns -1; the value
            // is refreshed when a product is chosen.
            _cost = GetCurrentCost();

            _userName = _userData["GolfID"];

            // Setting SelectedIndex inside this call raises the selection event, which builds the
            // play information, so _playFunc and _userName must already be set.
            LoadNumberOfHoles();
            Clock.Instance.AddClock(TimeTextBlock);
        }

        /// <summary>
        /// Rebuilds the product list from GetNumberOfHoles, labelling each entry with its name and
        /// hole count, and binds it to the combo box by ProductId.
        /// </summary>
        private void LoadNumberOfHoles()
        {
            _products.ClearList();

            int index = 0;
            int defaultIndex = 0;
            foreach (var product in _playFunc.GetNumberOfHoles())
            {
                _products.AddGolfProduct(new GolfProduct()
                {
                    NrOfHolesString = product.Value["name"] + " (" + product.Value["nrofholes"] + " Hål)",
                    NrOfHoles = int.Parse(product.Value["nrofholes"]),
                    ProductId = product.Key

                });

                // The index of the last product with exactly "18" holes becomes the default. With
                // products for 9 and then 18 holes, defaultIndex is 1; with no 18-hole product it
                // stays 0.
                if (product.Value["nrofholes"].Equals("18"))
                    defaultIndex = index;

                index++;
            }
            HoleNoComboBox.ItemsSource = _products.Products;
            HoleNoComboBox.DisplayMemberPath = "NrOfHolesString";
            HoleNoComboBox.SelectedValuePath = "ProductId";
            if (HoleNoComboBox.Items != null && HoleNoComboBox.Items.Count > 0)
            {
                HoleNoComboBox.SelectedIndex = defaultIndex;
            }

            HoleNoComboBox.UpdateLayout();

        }

        /// <summary>
        /// Returns -1 when no product is chosen or the lookup throws. A service result of -1
        /// becomes 0, so -1 from here always means no usable product.
        /// </summary>
        private int GetCurrentCost()
        {
            try
            {
                if (_productId == 0)
                    return -1;

                int cost = _playFunc.GetCurrentCostForProduct(_productId);

                return cost == -1 ? 0 : cost;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Walk-in path: reads the cost and the member values for the product, shows the cost line,
        /// the purchase text and the handicap and balance line, and sets AcceptButton.
        /// </summary>
        private async void HandleNonBooking()
        {
            _cost = GetCurrentCost();
            
            _infos = _playFunc.GetCurrentValues(_productId);

            if (_infos == null)
            {
                var dialog = new MessageDialog("No information available for member.");
                await dialog.ShowAsync();
            }
            else
            {
                // If _infos is null, the dialog is shown and the points and cost keep their
                // previous values, and the Accept check below is skipped.
                if (_infos.ContainsKey("PlayerAvailablePoints") && _infos["PlayerAvailablePoints"] != null)
                    _totalPoints = (int)_infos["PlayerAvailablePoints"];

                if (_infos.ContainsKey("PlayerCurrentCost") && _infos["PlayerCurrentCost"] != null)
                    _playerCost = (int)_infos["PlayerCurrentCost"];
            }

            // The cost line is put before any text already present, so it appears first.
            PurchaseInfoTextBlock.Text = string.Format(LTF.message_cost_for_selected_nrOfHoles, _nrOfHoles,
                (_cost == -1) ? 0 : _cost) + " punkter.\n" + PurchaseInfoTextBlock.Text;


            // The member's cost for the round is taken from the balance, and the balance may fall
            // to -200 points, as for a booked round.
            if (_infos != null)
            {
                // With 100 points and a cost of 350, the result is -250, which is below -200, so
                // Accept is disabled and the missing-points message is shown.
                if (_totalPoints - _playerCost >= -200)
                {
                    _pointsAfterTransaction = _totalPoints - _playerCost;
                    AcceptButton.IsEnabled = true;
                    TransactionTextBlock.Text = "";
                }
                else
                {
                    _pointsAfterTransaction = _totalPoints - _playerCost;
                    AcceptButton.IsEnabled = false;
                    TransactionTextBlock.Text = LTF.message_missingAccountPoints;
                }
            }


            var golfer = _playFunc.GetPlayerDetails(_userId, _clubId);

            // Discount must parse as an integer. A value above zero selects the message that
            // includes the discount.
            if (int.Parse(golfer[IGolferProperties.Discount]) > 0)
            {
                PurchaseInfoTextBlock.Text += string.Format(LTF.message_PurchaseRoundInformationWithDiscount,
                    _playerCost, golfer[IGolferProperties.Discount], _pointsAfterTransaction);
            }
            else
            {
                PurchaseInfoTextBlock.Text += string.Format(LTF.message_PurchaseRoundInformationNoDiscount,
                    _playerCost, _pointsAfterTransaction);
            }

            // Needs the ActualHCP entry in the navigation data.
            if (_userData != null)
                HcpTextBlock.Text = LTF.message_HCP + _userData["ActualHCP"];
            HcpTextBlock.Text += " - Medlemskap: " + golfer[IGolferProperties.MemberTypeName] + " - Saldo: " + _totalPoints + " punkter";
        }

        /// <summary>
        /// Booked path: the shown cost comes from GetOriginalCost, while the charged cost and the
        /// balance come from GetBookingCost and the golfer's Points value, which must parse as an
        /// integer.
        /// </summary>
        private async void HandleBooking(StartTime booking)
        {
            PurchaseInfoTextBlock.Text += "Du har en starttid bokad idag klockan " + DateTime.Parse(booking.Time).ToString("HH:mm") + ".\r\n\r\n";

            int cost = _playFunc.GetOriginalCost(_clubId, DateTime.Parse(booking.Time), _productId, false);
            _playerCost = _playFunc.GetBookingCost(_userId, _clubId, DateTime.Parse(booking.Time), _productId);

            //hämta medlemens saldo och värde för greenfee
            var golfer = _playFunc.GetPlayerDetails(_userId, _clubId);
            _totalPoints = int.Parse(golfer[IGolferProperties.Points]);
            _pointsAfterTransaction = _totalPoints - _playerCost;
            
            //Users som inte har tillräckligt med punkter måste kunna trycka tillbaka
            if (_pointsAfterTransaction < -200)
            {
                AcceptButton.IsEnabled = false;
                var dialog = new MessageDialog(LTF.message_missingAccountPoints);
                await dialog.ShowAsync();
            }
            else
                AcceptButton.IsEnabled = true;

            if (int.Parse(golfer[IGolferProperties.Discount]) > 0)
            {
                PurchaseInfoTextBlock.Text += string.Format(LTF.message_PurchaseRoundInformationWithDiscount,
                    _playerCost, golfer[IGolferProperties.Discount], _pointsAfterTransaction);
            }
            else
            {
                PurchaseInfoTextBlock.Text += string.Format(LTF.message_PurchaseRoundInformationNoDiscount,
                    _playerCost, _pointsAfterTransaction);
            }

            if (_userData != null)
                HcpTextBlock.Text = LTF.message_HCP + " " + _userData["ActualHCP"];
            HcpTextBlock.Text += " - Medlemskap: " + golfer[IGolferProperties.MemberTypeName] + " - Saldo: " + _totalPoints + " punkter";
          
            // The original cost line is prepended after all other text is built, so it ends up at
            // the top as in the walk-in path.
            PurchaseInfoTextBlock.Text = ((cost == -1) ? 0 : cost) + " punkter\n" + PurchaseInfoTextBlock.Text;
        }

        private async void AcceptButton_OnClick(object sender, RoutedEventArgs e)
        {
            // The flag and booking come from the last DisplayPlayInfo call, so the charge uses the
            // product and time that are shown on screen.
            if (_isBookedTime)
            {
                // A booked round is charged at the booking's time with false as the last argument,
                // whereas a walk-in uses the current time with true.
                if (_playFunc.AcceptPlayCost(_productId, DateTime.Parse(_currentBooking.Time), false))
                {
                    var arrivalData = new ArrivalData()
                    {
                        StartTime = _currentBooking,
                        Username = _userName,
                        PlayFunctions = _playFunc
                    };
                    Clock.Instance.Unregister(null, TimeTextBlock);
                    Frame.Navigate(typeof(ArrivalConfirmation), arrivalData);
                }
                else
                {
                    var result = _playFunc.Message;
                    // The page navigates back at once, so the reason is also shown in a dialog.
                    TransactionTextBlock.Text = result;
                    var dialog = new MessageDialog(result);
                    await dialog.ShowAsync();
                    Clock.Instance.Unregister(null, TimeTextBlock);
                    Frame.GoBack();
                }
            }
            else
            {
                // Whether the charge succeeds or fails, the walk-in path shows a dialog and then
                // leaves the page.
                if (_playFunc.AcceptPlayCost(_productId, DateTime.Now, true))
                {
                    var dialog = new MessageDialog(LTF.message_transactionSucceded + " " + LTF.message_goodLuck);
                    await dialog.ShowAsync();
                }
                else
                {
                    var dialog = new MessageDialog(_playFunc.Message);
                    await dialog.ShowAsync();
                }

                Clock.Instance.Unregister(null, TimeTextBlock);
                Frame.GoBack();
            }
        }

        /// <summary>
        /// A cleared selection only marks the product as -1 and leaves the shown text as it is; any
        /// real selection clears the text and rebuilds it.
        /// </summary>
        private void HoleNoComboBox_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (HoleNoComboBox.SelectedIndex == -1)
            {
                _productId = -1;
                return;
            }

            PurchaseInfoTextBlock.Text = "";

            if (HoleNoComboBox.SelectedValue != null)
                _productId = int.Parse(HoleNoComboBox.SelectedValue.ToString());

            var selectedProduct = (GolfProduct)HoleNoComboBox.SelectedItem;

            if (selectedProduct != null)
                _nrOfHoles = selectedProduct.NrOfHoles;

            DisplayPlayInfo();
        }

        /// <summary>
        /// Uses the first returned booking if there is one. Both handlers are async void and run
        /// without waiting until their first awaited dialog, so _isBookedTime is set only after
        /// they return from that point.
        /// </summary>
        private void DisplayPlayInfo()
        {
            WelcomeTextBlock.Text = (_userData != null) ? string.Format(LTF.message_Welcome2, _userData["FirstName"], _userData["LastName"]) : LTF.message_Welcome;

            var bookings = _playFunc.GetBookings(_userName);

            if (bookings != null && bookings.Count > 0)
            {
                _currentBooking = bookings[0];
                HandleBooking(_currentBooking);
                _isBookedTime = true;
            }
            else
            {
                _currentBooking = null;
                HandleNonBooking();
                _isBookedTime = false;
            }
        }


        /// <summary>
        /// Shows the aborted message, detaches the clock and returns to the previous page without
        /// charging anything.
        /// </summary>
        private async void CancelButton_OnClick(object sender, RoutedEventArgs e)
        {
            var dialog = new MessageDialog(LTF.message_transactionAborted);
            await dialog.ShowAsync();
            Clock.Instance.Unregister(null, TimeTextBlock);
            Frame.GoBack();
        }
    }


}
