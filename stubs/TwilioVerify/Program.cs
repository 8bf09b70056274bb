// Stand-in for the Twilio Verify server (in progress).
System.Console.WriteLine("TwilioVerify");
