/*
 * Shows the app's log file as a list of lines and can clear it. The file is read once, in the
 * constructor, so lines written while the page is open appear only in a new instance. The clear
 * command empties both the file and the bound list.
 */
using DrateVia.Analytics;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace DrateVia.ViewModels
{
    public class LogsViewModel : BaseViewModel
    {
        private List<string> _logs;

        /// <summary>
        /// Logs
        /// </summary>
        public List<string> Logs { get => _logs; set => SetProperty(ref _logs, value); }

        public LogsViewModel()
        {
            ClearLogsCommand = new Command(ClearLogsCommandExecutor);

            string logText = FileLogger.LoadFromFile();
            if (!string.IsNullOrEmpty(logText))
            {
                // StringSplitOptions.None keeps empty lines, so a trailing newline gives a final
                // empty entry. For example, "a", NewLine, "b", NewLine becomes three items: a, b
                // and an empty string.
                Logs = logText.Split(new string[] { System.Environment.NewLine }, System.StringSplitOptions.None).ToList();
            }
            else
            {
                // Null or empty file text gives an empty list rather than a single empty line.
                Logs = new List<string>();
            }
        }
        public override Task ViewAppearingAsync()
        {
            AnalyticsTracker.TrackScreenView("Logs");
            return base.ViewAppearingAsync();
        }

        ///////////////////////////////////////////////////////////////////////////////////////
        /// Clear Logs Button Pressed
        ///////////////////////////////////////////////////////////////////////////////////////
        public ICommand ClearLogsCommand { get; }
        private void ClearLogsCommandExecutor()
        {
            IsBusy = true;
            FileLogger.Clear();
            // A new list is assigned rather than clearing the old one, so the setter receives a
            // different reference.
            Logs = new List<string>();
            IsBusy = false;
        }
    }
}
