// Stands in for the phone that runs DrateVia: the program's start (see DrateViaHead.cs for the
// app's Android head and Phone.cs for the phone).
namespace Host
{
    public static class Program
    {
        public static int Main(string[] args) => DrateViaHead.Run(args);
    }
}
