// Stand-in for the part of Prices that the XAML compiler generates on Windows: the x:Name fields
// of Views/Prices.xaml with their types, and an InitializeComponent that loads it and joins its events.
// Built only elsewhere.
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace SeldeDor.Views
{
    partial class Prices
    {
        private TextBlock TimeTextBlock;
        private TextBlock DayOfWeekTextBlock;
        private Grid PriceGrid;
        private Button ReturnButton;

        public void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("ms-appx:///Views/Prices.xaml"));
            TimeTextBlock = (TextBlock)FindName("TimeTextBlock");
            DayOfWeekTextBlock = (TextBlock)FindName("DayOfWeekTextBlock");
            PriceGrid = (Grid)FindName("PriceGrid");
            ReturnButton = (Button)FindName("ReturnButton");
            ReturnButton.Click += ReturnButton_OnClick;
        }
    }
}
