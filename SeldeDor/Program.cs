/*
 * Starts the XAML application with a new App instance.
 */
using Windows.UI.Xaml;

namespace SeldeDor
{
    public static class Program
    {
        static void Main(string[] args)
        {
            Application.Start(p => new App());
        }
    }
}
