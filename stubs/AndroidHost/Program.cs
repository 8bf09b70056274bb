// Stand-in for the Android device: starts the app (work in progress).
System.Console.WriteLine("AndroidHost");
