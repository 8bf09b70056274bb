// Stand-in for the Android device: reads tap/type/open/back/sleep/resume/quit and shows the screen after each.
using System;

namespace AndroidHost
{
	static class Program
	{
		static void Main()
		{
			Phone.Start();
			Console.Write(Phone.Screen());
			string line;
			while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
			{
				Console.Write(Phone.Do(line));
				if (Phone.Activity.IsFinishing)
					break;
			}
		}
	}
}
