// Stands in for the Android head of DrateVia (MainActivity/MainApplication): it hands
// `new DrateVia.App()` to the phone, seeds Preferences, passes push payloads to PushHandler as the
// head does, and lets the console choose the photo picker's file and tap local notifications.
using System;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
#if DRATEVIA
            return DrateViaHead.Run(args);
#else
            Console.WriteLine("[host] built without the app (DrateVia does not compile yet); nothing to run");
            return 1;
#endif
        }
    }
}
