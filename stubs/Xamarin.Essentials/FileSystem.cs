// Stand-in for Xamarin.Essentials: the app-data folder (NAVIGATER_DATA_DIR overrides it).
using System;
using System.IO;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        public static string AppDataDirectory
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("NAVIGATER_DATA_DIR");
                // The library uses the app sandbox, with no override.
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "NAVIGATER");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }
    }
}
