using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;

namespace SeldeDor
{
    public static class Program
    {
        /// <summary>
        /// Starts XAML and creates the App from the callback given to Application.Start.
        /// </summary>
        static void Main(string[] args)
        {
            Windows.UI.Xaml.Application.Start((p) => new App());
        }
    }
}
