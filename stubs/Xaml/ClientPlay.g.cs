// Stand-in for the part of ClientPlay that the XAML compiler generates on Windows: the x:Name fields
// of Views/ClientPlay.xaml with their types, and an InitializeComponent that loads it and joins its events.
// Built only elsewhere.
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace SeldeDor.Views
{
    partial class ClientPlay : Windows.UI.Xaml.Controls.Page
    {
        private TextBlock TimeTextBlock;
        private TextBlock WelcomeTextBlock;
        private TextBlock HcpTextBlock;
        private ComboBox HoleNoComboBox;
        private TextBlock PurchaseInfoTextBlock;
        private TextBlock TransactionTextBlock;
        private Button AcceptButton;
        private Button CancelButton;

        public void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("ms-appx:///Views/ClientPlay.xaml"));
            TimeTextBlock = (TextBlock)FindName("TimeTextBlock");
            WelcomeTextBlock = (TextBlock)FindName("WelcomeTextBlock");
            HcpTextBlock = (TextBlock)FindName("HcpTextBlock");
            HoleNoComboBox = (ComboBox)FindName("HoleNoComboBox");
            PurchaseInfoTextBlock = (TextBlock)FindName("PurchaseInfoTextBlock");
            TransactionTextBlock = (TextBlock)FindName("TransactionTextBlock");
            AcceptButton = (Button)FindName("AcceptButton");
            CancelButton = (Button)FindName("CancelButton");
            HoleNoComboBox.SelectionChanged += HoleNoComboBox_OnSelectionChanged;
            AcceptButton.Click += AcceptButton_OnClick;
            CancelButton.Click += CancelButton_OnClick;
        }
    }
}
