// Stand-in for the part of LoadingPanel that the XAML compiler generates on Windows: the x:Name
// fields of LoadingPanel.xaml and an InitializeComponent that loads it. Built only elsewhere.
namespace FlexiTouchLibrary
{
    partial class LoadingPanel
    {
        private global::Windows.UI.Xaml.Controls.ProgressRing LoadingRing;

        public void InitializeComponent()
        {
            global::Windows.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///FlexiTouchLibrary/LoadingPanel.xaml"));
            LoadingRing = (global::Windows.UI.Xaml.Controls.ProgressRing)FindName("LoadingRing");
        }
    }
}
