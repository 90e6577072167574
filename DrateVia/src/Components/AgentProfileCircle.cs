/*
 * Shows the current agent's initials in a 40-unit round frame coloured from the PrimaryColor
 * resource, and passes taps on to the bindable Tapped command. The initials are read once, in the
 * constructor, so an existing instance keeps the initials of the agent who was current when it was
 * built.
 */
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace DrateVia.Components
{
    /// <summary>
    /// The logged-on agent's initials in a circle; a tap runs Tapped.
    /// </summary>
    public class AgentProfileCircle : ContentView
    {
        public static readonly BindableProperty TappedProperty =
            BindableProperty.Create(nameof(Tapped), typeof(ICommand), typeof(AgentProfileCircle), null);

        public ICommand Tapped { get => (ICommand)GetValue(TappedProperty); set => SetValue(TappedProperty, value); }

        public AgentProfileCircle()
        {
            var agentName = Statics.CurrentAgent?.AgentName ?? string.Empty;
            // Takes the first letter of at most the first two non-empty space-separated words,
            // upper-cased: "ann de vries" gives "AD". An empty or missing name gives an empty
            // label. Dropping empty parts keeps double spaces from indexing part[0] on an empty
            // string.
            var initials = new string(agentName.Split(' ').Where(part => part.Length > 0).Take(2).Select(part => char.ToUpper(part[0])).ToArray());
            var frame = new Frame
            {
                CornerRadius = 20,
                WidthRequest = 40,
                HeightRequest = 40,
                Padding = 0,
                HasShadow = false,
                Content = new Label { Text = initials, TextColor = Color.White, HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center }
            };
            // A dynamic resource, so the circle follows later changes to PrimaryColor in the
            // resource dictionaries.
            frame.SetDynamicResource(BackgroundColorProperty, "PrimaryColor");
            Content = frame;
            GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    // Runs Tapped only when a command is bound and it allows execution; with
                    // nothing bound the tap does nothing.
                    if (Tapped?.CanExecute(null) ?? false)
                    {
                        Tapped.Execute(null);
                    }
                })
            });
        }
    }
}
