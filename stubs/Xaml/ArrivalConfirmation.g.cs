// Stand-in for the part of ArrivalConfirmation that the XAML compiler generates on Windows: the x:Name fields
// of Views/ArrivalConfirmation.xaml with their types, and an InitializeComponent that loads it and joins its events.
// Built only elsewhere.
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace SeldeDor.Views
{
    partial class ArrivalConfirmation
    {
        private TextBlock TimeTextBlock;
        private TextBlock TransactionTextBlock;
        private Button SaveSingleButton;
        private Button SaveAllButton;
        private Button SaveLaterButton;

        public void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("ms-appx:///Views/ArrivalConfirmation.xaml"));
            TimeTextBlock = (TextBlock)FindName("TimeTextBlock");
            TransactionTextBlock = (TextBlock)FindName("TransactionTextBlock");
            SaveSingleButton = (Button)FindName("SaveSingleButton");
            SaveAllButton = (Button)FindName("SaveAllButton");
            SaveLaterButton = (Button)FindName("SaveLaterButton");
            SaveSingleButton.Click += SaveSingleButton_OnClick;
            SaveAllButton.Click += SaveAllButton_OnClick;
            SaveLaterButton.Click += SaveLaterButton_OnClick;
        }
    }
}
