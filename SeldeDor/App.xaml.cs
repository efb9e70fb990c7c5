using FlexiTouchLibrary;
using SeldeDor.Views;
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace SeldeDor
{
    /// <summary>
    /// Opens the kiosk on ClientStart for the club named in the settings.
    /// </summary>
    public sealed partial class App : Application
    {
        public App()
        {
            InitializeComponent();
        }

        protected override void OnLaunched(LaunchActivatedEventArgs e)
        {
            Frame rootFrame = new Frame();
            Window.Current.Content = rootFrame;
            rootFrame.Navigate(typeof(ClientStart), ServiceSettings.ClubId);
            Window.Current.Activate();
        }
    }
}
