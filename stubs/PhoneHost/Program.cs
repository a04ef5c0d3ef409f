// Stand-in for the phone: starts the app and reads commands from standard input (see Phone.cs).
using System;

var phone = new PhoneHost.Phone(Console.Out);
try
{
    phone.Start();
    phone.Run(Console.In);
    phone.Quit();
    return 0;
}
catch (Exception e)
{
    // An exception the app did not handle ends it, as on the phone.
    Console.WriteLine("The app ended: " + e);
    return 1;
}
