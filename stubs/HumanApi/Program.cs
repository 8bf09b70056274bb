// Stand-in for the Human API server (in progress).
System.Console.WriteLine("HumanApi");
