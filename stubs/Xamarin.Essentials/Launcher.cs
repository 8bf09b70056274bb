// Stand-in for Xamarin.Essentials: Launcher and Clipboard print what they would do.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        public static Task OpenAsync(Uri uri)
        {
            Console.WriteLine("Launcher: open " + uri);
            return Task.CompletedTask;
        }
    }

    public static class Clipboard
    {
        public static Task SetTextAsync(string text)
        {
            Console.WriteLine("Clipboard: " + text);
            return Task.CompletedTask;
        }
    }
}
