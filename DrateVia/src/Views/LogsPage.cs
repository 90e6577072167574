/*
 * Shows LogsViewModel's Logs in a list below a button bound to ClearLogsCommand.
 */
using DrateVia.ViewModels;
using Xamarin.Forms;

namespace DrateVia.Views
{
    /// <summary>
    /// The file log, one line a row, with a button that clears it.
    /// </summary>
    public class LogsPage : BasePage
    {
        public LogsPage()
        {
            Title = "Logs";
            // Both bindings below resolve against this view model.
            BindingContext = new LogsViewModel();
            var clearButton = new Button { Text = "Clear Logs", Margin = new Thickness(0, 10) };
            clearButton.SetBinding(Button.CommandProperty, "ClearLogsCommand");
            // Selection is off, so rows only display text.
            var logsList = new ListView { HasUnevenRows = true, SelectionMode = ListViewSelectionMode.None };
            logsList.SetBinding(ListView.ItemsSourceProperty, "Logs");
            Content = new StackLayout
            {
                Margin = new Thickness(20, 10),
                Children = { clearButton, logsList }
            };
        }
    }
}
