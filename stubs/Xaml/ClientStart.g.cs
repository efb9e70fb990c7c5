// Stand-in for the part of ClientStart that the XAML compiler generates on Windows: the x:Name fields
// of Views/ClientStart.xaml with their types, and an InitializeComponent that loads it and joins its events.
// Built only elsewhere.
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace SeldeDor.Views
{
    partial class ClientStart
    {
        private FlexiTouchLibrary.LoadingPanel ProgressPanel;
        private TextBlock InfoTextBlock;
        private TextBox GolfIdTextBox;
        private PasswordBox UserPasswordBox;
        private Button UserLoginButton;
        private TextBlock CurrentCostTextBlock;
        private TextBlock TimeTextBlock;
        private TextBlock WelcomeTextBlock;
        private Button SchemaButton;

        public void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("ms-appx:///Views/ClientStart.xaml"));
            ProgressPanel = (FlexiTouchLibrary.LoadingPanel)FindName("ProgressPanel");
            InfoTextBlock = (TextBlock)FindName("InfoTextBlock");
            GolfIdTextBox = (TextBox)FindName("GolfIdTextBox");
            UserPasswordBox = (PasswordBox)FindName("UserPasswordBox");
            UserLoginButton = (Button)FindName("UserLoginButton");
            CurrentCostTextBlock = (TextBlock)FindName("CurrentCostTextBlock");
            TimeTextBlock = (TextBlock)FindName("TimeTextBlock");
            WelcomeTextBlock = (TextBlock)FindName("WelcomeTextBlock");
            SchemaButton = (Button)FindName("SchemaButton");
            GolfIdTextBox.KeyUp += GolfIdTextBox_OnKeyUp;
            UserLoginButton.Click += UserLoginButton_OnClick;
            SchemaButton.Click += SchemaButton_OnClick;
        }
    }
}
