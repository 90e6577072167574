/*
 * A Xamarin.Forms StackLayout that shows one queued conversation and turns user taps into command
 * calls that carry the conversation's id. Display values come in through one-way bindable
 * properties, each backed by a static BindableProperty field and a CLR wrapper. A tap anywhere on
 * the control runs Command, and the two public click handlers run the accept and deny commands.
 * Each path first asks CanExecute with ConversationId, then calls Execute with the same id. A null
 * command passes the check but does nothing, because Execute is also called through a
 * null-conditional.
 */
using System;
using System.Windows.Input;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DrateVia.Components.ConversationList
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InQueueConversation : StackLayout
    {
        /// <summary>
        /// Every field here follows one pattern: nameof gives the property name,
        /// InQueueConversation is the owner, the default is the type's default value, and OneWay
        /// means changes flow from the binding source into the control only. For example, an
        /// unbound ConversationId reads as 0, so commands then receive 0.
        /// </summary>
        public static readonly BindableProperty ConversationIdProperty =
            BindableProperty.Create(nameof(ConversationId), typeof(int), typeof(InQueueConversation), default(int), BindingMode.OneWay);
        public static readonly BindableProperty VisitorInitialsProperty =
            BindableProperty.Create(nameof(VisitorInitials), typeof(string), typeof(InQueueConversation), default(string), BindingMode.OneWay);
        public static readonly BindableProperty ProfileCircleColorProperty =
            BindableProperty.Create(nameof(ProfileCircleColor), typeof(Color), typeof(InQueueConversation), default(Color), BindingMode.OneWay);
        public static readonly BindableProperty VisitorNameProperty =
            BindableProperty.Create(nameof(VisitorName), typeof(string), typeof(InQueueConversation), default(string), BindingMode.OneWay);
        public static readonly BindableProperty MerchantNameProperty =
            BindableProperty.Create(nameof(MerchantName), typeof(string), typeof(InQueueConversation), default(string), BindingMode.OneWay);
        public static readonly BindableProperty MerchantLogoUrlProperty =
            BindableProperty.Create(nameof(MerchantLogoUrl), typeof(string), typeof(InQueueConversation), default(string), BindingMode.OneWay);
        public static readonly BindableProperty ShowMerchantLogoProperty =
            BindableProperty.Create(nameof(ShowMerchantLogo), typeof(bool), typeof(InQueueConversation), default(bool), BindingMode.OneWay);
        /// <summary>
        /// With no binding, Type holds the enum member whose underlying value is 0.
        /// </summary>
        public static readonly BindableProperty TypeProperty =
            BindableProperty.Create(nameof(Type), typeof(ConversationTypeCommonEnum), typeof(InQueueConversation), default(ConversationTypeCommonEnum), BindingMode.OneWay);
        public static readonly BindableProperty SourceIconProperty =
            BindableProperty.Create(nameof(SourceIcon), typeof(string), typeof(InQueueConversation), default(string), BindingMode.OneWay);
        public static readonly BindableProperty UnreadMessageCountProperty =
            BindableProperty.Create(nameof(UnreadMessageCount), typeof(int), typeof(InQueueConversation), default(int), BindingMode.OneWay);
        public static readonly BindableProperty LastMessageTextProperty =
            BindableProperty.Create(nameof(LastMessageText), typeof(string), typeof(InQueueConversation), default(string), BindingMode.OneWay);
        /// <summary>
        /// Command is the whole-row tap action. It is separate from the accept and deny commands
        /// below.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(InQueueConversation), default(ICommand), BindingMode.OneWay);
        public static readonly BindableProperty AcceptConversationCommandProperty =
            BindableProperty.Create(nameof(AcceptConversationCommand), typeof(ICommand), typeof(InQueueConversation), default(ICommand), BindingMode.OneWay);
        public static readonly BindableProperty DenyConversationCommandProperty =
            BindableProperty.Create(nameof(DenyConversationCommand), typeof(ICommand), typeof(InQueueConversation), default(ICommand), BindingMode.OneWay);

        public InQueueConversation()
        {
            // Loads the XAML layout compiled because of the XamlCompilation attribute. It runs
            // before the tap recognizer is added.
            InitializeComponent();

            AddControlTappedHandler();
        }

        /// <summary>
        /// The method is public and adds a new recognizer on each call. Calling it again after the
        /// constructor would make one tap run Command once per added recognizer.
        /// </summary>
        public void AddControlTappedHandler()
        {
            GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(() =>
                {
                    // ConversationId and Command are read when the tap happens, not when the
                    // recognizer is created, so later binding updates are picked up. If Command is
                    // null, CanExecute yields null, which becomes true, and the Execute below is
                    // skipped by the null-conditional.
                    if (Command?.CanExecute(ConversationId) ?? true)
                    {
                        Command?.Execute(ConversationId);
                    }
                })
            });
        }

        /// <summary>
        /// The (sender, EventArgs) signature lets this be attached to an event handler. Neither
        /// argument is used. It applies the same rule as the tap path: a null or willing
        /// AcceptConversationCommand passes the check, and only a non-null one executes.
        /// </summary>
        public void Handle_AcceptConversationClicked(object sender, EventArgs e)
        {
            if (AcceptConversationCommand?.CanExecute(ConversationId) ?? true)
            {
                AcceptConversationCommand?.Execute(ConversationId);
            }
        }

        /// <summary>
        /// Mirrors the accept handler for DenyConversationCommand, with the same null handling and
        /// ConversationId as the parameter.
        /// </summary>
        public void Handle_DenyConversationClicked(object sender, EventArgs e)
        {
            if (DenyConversationCommand?.CanExecute(ConversationId) ?? true)
            {
                DenyConversationCommand?.Execute(ConversationId);
            }
        }

        /// <summary>
        /// Every wrapper below reads and writes through GetValue and SetValue, so direct assignment
        /// and bindings share one stored value and trigger the same change notifications.
        /// </summary>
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

        public Color ProfileCircleColor
        {
            get => (Color)GetValue(ProfileCircleColorProperty);
            set => SetValue(ProfileCircleColorProperty, value);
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

        public ConversationTypeCommonEnum Type
        {
            get => (ConversationTypeCommonEnum)GetValue(TypeProperty);
            set => SetValue(TypeProperty, value);
        }

        public string SourceIcon
        {
            get => (string)GetValue(SourceIconProperty);
            set => SetValue(SourceIconProperty, value);
        }

        /// <summary>
        /// Holds whatever count the source provides. This code applies no range check, and the
        /// default is 0.
        /// </summary>
        public int UnreadMessageCount
        {
            get => (int)GetValue(UnreadMessageCountProperty);
            set => SetValue(UnreadMessageCountProperty, value);
        }

        public string LastMessageText
        {
            get => (string)GetValue(LastMessageTextProperty);
            set => SetValue(LastMessageTextProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public ICommand AcceptConversationCommand
        {
            get => (ICommand)GetValue(AcceptConversationCommandProperty);
            set => SetValue(AcceptConversationCommandProperty, value);
        }

        public ICommand DenyConversationCommand
        {
            get => (ICommand)GetValue(DenyConversationCommandProperty);
            set => SetValue(DenyConversationCommandProperty, value);
        }
    }
}
