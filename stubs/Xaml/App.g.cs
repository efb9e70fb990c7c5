// Stand-in for the part of App that the XAML compiler generates on Windows: an InitializeComponent
// that loads App.xaml. Built only elsewhere.
namespace SeldeDor
{
    partial class App
    {
        public void InitializeComponent()
        {
            Windows.UI.Xaml.Application.LoadComponent(this, new System.Uri("ms-appx:///App.xaml"));
        }
    }
}
