/*
 * A page for confirming a player's arrival for a booked start time: for the player alone, for
 * everyone on the booking, or later at reception. OnNavigatedTo takes the start time, username and
 * PlayFunctions from an ArrivalData parameter and attaches the shared clock to TimeTextBlock. Each
 * button shows a dialog, then ReturnToPlayerLoginPage navigates back.
 */
using SeldeDor.Utils;
using FlexiTouchLibrary;
using System;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace SeldeDor.Views
{
    public sealed partial class ArrivalConfirmation : Page
    {
        private PlayFunctions _pf;
        private StartTime _startTime;
        private string _username;

        public ArrivalConfirmation()
        {
            this.InitializeComponent();
        }

        private void ReturnToPlayerLoginPage()
        {
            // Removing the newest back-stack entry makes GoBack skip the page that navigated here
            // and land on the one before it.
            Frame.BackStack.RemoveAt(Frame.BackStack.Count - 1);

            if (Frame.CanGoBack)
            {
                Clock.Instance.Unregister(null,TimeTextBlock); //Denna vy tar bort klockan
                Frame.GoBack();
            }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            // The fields are set only when the parameter is ArrivalData; otherwise _startTime
            // stays null and the start-time text below is skipped.
            if (e.Parameter is ArrivalData arrivalData)
            {
                _startTime = arrivalData.StartTime;
                _username = arrivalData.Username;
                _pf = arrivalData.PlayFunctions;
            }

            Clock.Instance.AddClock(TimeTextBlock);

            if (_startTime != null)
            {
                // The Time string goes through DateTime.Parse and is shown as 24-hour time, so
                // "14:05:00" appends "klockan 14:05".
                TransactionTextBlock.Text +=
                    " för bokad starttid idag klockan " + DateTime.Parse(_startTime.Time).ToString("HH:mm");
            }
        }

        private async void SaveSingleButton_OnClick(object sender, RoutedEventArgs e)
        {
            // The false flag gives the single-person save; a false return shows the error dialog
            // instead.
            if (_pf.ConfirmBookingArrival(_startTime, _username, false))
            { //Spara ankomst för person
                await new MessageDialog(LTF.message_saveBookingNotAll).ShowAsync();
            }
            else
            {
                await new MessageDialog(LTF.message_saveBookingError).ShowAsync();
            }
            // The dialog is awaited first, so navigation happens only after the user closes it.
            ReturnToPlayerLoginPage();
        }

        private async void SaveAllButton_OnClick(object sender, RoutedEventArgs e)
        {
            if (_pf.ConfirmBookingArrival(_startTime, _username, true))
            { //Spara ankomst för alla i spelgruppen som har denna bokning
                await new MessageDialog(LTF.message_saveBookingAll).ShowAsync();
            }
            else
            {
                await new MessageDialog(LTF.message_saveBookingError).ShowAsync();
            }
            ReturnToPlayerLoginPage();
        }

        private async void SaveLaterButton_OnClick(object sender, RoutedEventArgs e)
        { //Spara ankomst för senare
            // No arrival is saved here; the page only shows a message and returns.
            await new MessageDialog(LTF.message_saveBookingLaterInReception).ShowAsync();
            ReturnToPlayerLoginPage();
        }
    }
}
