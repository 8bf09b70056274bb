// Stand-in for the Athena API server (in progress).
System.Console.WriteLine("AthenaApi");
