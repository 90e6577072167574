/*
 * Shows a closed conversation as a tappable Grid whose visitor, merchant and logo values come in
 * through one-way bindable properties. The constructor loads the XAML layout and then attaches a
 * tap recognizer. On each tap that recognizer passes the current ConversationId to whatever
 * ICommand is bound to Command.
 */
using System.Windows.Input;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DrateVia.Components.ConversationList
{
    // Learn more about making custom code visible in the Xamarin.Forms previewer
    // by visiting https://aka.ms/xamarinforms-previewer
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClosedConversation : Grid
    {
        /// <summary>
        /// No default value is given, so an unbound ConversationId reads as 0, and that 0 is what a
        /// tap sends as the command parameter.
        /// </summary>
        public static readonly BindableProperty ConversationIdProperty =
            BindableProperty.Create(nameof(ConversationId), typeof(int), typeof(ClosedConversation), defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty VisitorInitialsProperty =
            BindableProperty.Create(nameof(VisitorInitials), typeof(string), typeof(ClosedConversation), defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty VisitorNameProperty =
            BindableProperty.Create(nameof(VisitorName), typeof(string), typeof(ClosedConversation), defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty MerchantNameProperty =
            BindableProperty.Create(nameof(MerchantName), typeof(string), typeof(ClosedConversation), defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty MerchantLogoUrlProperty =
            BindableProperty.Create(nameof(MerchantLogoUrl), typeof(string), typeof(ClosedConversation), defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// With no default value given, the logo flag starts as false until a binding sets it.
        /// </summary>
        public static readonly BindableProperty ShowMerchantLogoProperty =
            BindableProperty.Create(nameof(ShowMerchantLogo), typeof(bool), typeof(ClosedConversation), defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// The bound command is read at tap time rather than captured, so rebinding it later
        /// changes what a tap runs.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(ClosedConversation), defaultBindingMode: BindingMode.OneWay);

        public int ConversationId
        {
            get => (int)GetValue(ConversationIdProperty);
            set => SetValue(ConversationIdProperty, value);
        }

        public string VisitorInitials
        {
            get => (string)GetValue(VisitorInitialsProperty);
            set => SetValue(VisitorInitialsProperty, value);
        }

        public string VisitorName
        {
            get => (string)GetValue(VisitorNameProperty);
            set => SetValue(VisitorNameProperty, value);
        }

        public string MerchantName
        {
            get => (string)GetValue(MerchantNameProperty);
            set => SetValue(MerchantNameProperty, value);
        }

        public string MerchantLogoUrl
        {
            get => (string)GetValue(MerchantLogoUrlProperty);
            set => SetValue(MerchantLogoUrlProperty, value);
        }

        public bool ShowMerchantLogo
        {
            get => (bool)GetValue(ShowMerchantLogoProperty);
            set => SetValue(ShowMerchantLogoProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public ClosedConversation()
        {
            InitializeComponent();
            // The constructor makes this call once, so each instance starts with exactly one tap
            // recognizer.
            AddControlTappedHandler();
        }

        /// <summary>
        /// Each call adds another recognizer, so calling this again would make one tap run the
        /// bound command once per added recognizer.
        /// </summary>
        public void AddControlTappedHandler()
        {
            GestureRecognizers.Add(
                new TapGestureRecognizer()
                {
                    Command = new Command(() =>
                    {
                        // A null Command gives null, which is not false, so the check passes and
                        // the null-conditional Execute below does nothing. A command whose
                        // CanExecute returns false for this id is skipped.
                        if (Command?.CanExecute(ConversationId) != false)
                        {
                            Command?.Execute(ConversationId);
                        }
                    })
                }
            );
        }
    }
}
