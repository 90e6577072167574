/*
 * Wraps an Entry in a vertical stack of caption, entry and underline, each bound back to this
 * view's own bindable properties, so callers set Text, Placeholder, AccentColor, Keyboard and
 * IsPassword on the wrapper. Text is two-way: typing in the inner entry updates Text, and its
 * change handler shows the caption only while Text is non-empty. The caption and the underline
 * both take their colour from AccentColor.
 */
using Xamarin.Forms;

namespace DrateVia.Components
{
    /// <summary>
    /// An entry with its placeholder repeated as a small caption above it once text is typed, and
    /// a line under it in AccentColor.
    /// </summary>
    public class BorderlessEntryWithLabel : ContentView
    {
        /// <summary>
        /// Two-way so an outer binding receives what is typed in the inner entry; every change,
        /// from either side, runs UpdateCaption.
        /// </summary>
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(BorderlessEntryWithLabel), null, BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) => ((BorderlessEntryWithLabel)bindable).UpdateCaption());
        public static readonly BindableProperty PlaceholderProperty =
            BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(BorderlessEntryWithLabel), null);
        public static readonly BindableProperty AccentColorProperty =
            BindableProperty.Create(nameof(AccentColor), typeof(Color), typeof(BorderlessEntryWithLabel), Color.Gray);
        public static readonly BindableProperty KeyboardProperty =
            BindableProperty.Create(nameof(Keyboard), typeof(Keyboard), typeof(BorderlessEntryWithLabel), Keyboard.Default);
        public static readonly BindableProperty IsPasswordProperty =
            BindableProperty.Create(nameof(IsPassword), typeof(bool), typeof(BorderlessEntryWithLabel), false);

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public string Placeholder { get => (string)GetValue(PlaceholderProperty); set => SetValue(PlaceholderProperty, value); }
        public Color AccentColor { get => (Color)GetValue(AccentColorProperty); set => SetValue(AccentColorProperty, value); }
        /// <summary>
        /// Lets XAML give the keyboard by name, for example Numeric or Email, instead of a Keyboard
        /// object.
        /// </summary>
        [TypeConverter(typeof(KeyboardTypeConverter))]
        public Keyboard Keyboard { get => (Keyboard)GetValue(KeyboardProperty); set => SetValue(KeyboardProperty, value); }
        public bool IsPassword { get => (bool)GetValue(IsPasswordProperty); set => SetValue(IsPasswordProperty, value); }

        /// <summary>
        /// Kept as a field so UpdateCaption can show or hide it after construction.
        /// </summary>
        private readonly Label caption;

        public BorderlessEntryWithLabel()
        {
            caption = new Label { FontSize = 10, TextColor = Color.Gray, IsVisible = false };
            // The source is the wrapper itself, not the BindingContext, so a page's BindingContext
            // never redirects these inner bindings.
            caption.SetBinding(Label.TextProperty, new Binding(nameof(Placeholder), source: this));
            caption.SetBinding(Label.TextColorProperty, new Binding(nameof(AccentColor), source: this));

            var entry = new Entry();
            // Two-way here carries typed text up into Text; the wrapper's own two-way property
            // then passes it on to any outer binding.
            entry.SetBinding(Entry.TextProperty, new Binding(nameof(Text), BindingMode.TwoWay, source: this));
            entry.SetBinding(Entry.PlaceholderProperty, new Binding(nameof(Placeholder), source: this));
            entry.SetBinding(InputView.KeyboardProperty, new Binding(nameof(Keyboard), source: this));
            entry.SetBinding(Entry.IsPasswordProperty, new Binding(nameof(IsPassword), source: this));

            var line = new BoxView { HeightRequest = 1 };
            line.SetBinding(BoxView.ColorProperty, new Binding(nameof(AccentColor), source: this));

            // Zero spacing keeps the underline directly beneath the entry and the caption directly
            // above it.
            Content = new StackLayout { Spacing = 0, Children = { caption, entry, line } };
        }

        private void UpdateCaption()
        {
            // Null or empty hides the caption, so clearing the field hides it again; whitespace
            // counts as text and keeps it shown.
            caption.IsVisible = !string.IsNullOrEmpty(Text);
        }
    }
}
