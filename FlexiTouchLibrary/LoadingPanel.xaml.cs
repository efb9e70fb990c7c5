using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace FlexiTouchLibrary
{
    /// <summary>
    /// A ProgressRing laid over a page while it waits for the service.
    /// </summary>
    public sealed partial class LoadingPanel : UserControl
    {
        public LoadingPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows and runs the ring, or hides and stops it.
        /// </summary>
        public void ToggleLoadingRing(bool isLoading)
        {
            LoadingRing.IsActive = isLoading;
            Visibility = isLoading ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
