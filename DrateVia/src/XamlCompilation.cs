using Xamarin.Forms.Xaml;

// Every XAML file of the app is compiled at build time (XamlC), so a wrong type or property in
// the XAML fails the build instead of the page.
[assembly: XamlCompilation(XamlCompilationOptions.Compile)]
