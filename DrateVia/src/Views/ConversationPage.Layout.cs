/*
 * Builds the conversation page's layout in code: a title bar whose parts swap on
 * IsSupportConversation, a message list with a shortcuts overlay in the same grid row, and an
 * input area that hides when ConversationIsAsyncOrConnected is false. Every binding is a path on
 * the page's binding context, and icons, fonts, colors and the converter come from application
 * resources.
 */
using DrateVia.Components;
using DrateVia.Helpers;
using Telerik.XamarinForms.Input;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DrateVia.Views
{
    public partial class ConversationPage : BasePage
    {
        /// <summary>
        /// Set to the page itself and registered in the name scope as "thisPage".
        /// </summary>
        private ConversationPage thisPage;
        private ShortcutsAccordion shortcutsAccordion;

        /// <summary>
        /// Casts the application-wide resource without a check: a missing key or a value of another
        /// type fails at runtime, so every key used here must exist in App resources.
        /// </summary>
        private static T StaticResource<T>(string key)
        {
            // An OnPlatform value gives this platform's value, as StaticResource does in XAML.
            var value = Application.Current.Resources[key];
            // An OnPlatform value is only usable here when T is string.
            return (T)(value is OnPlatform<string> onPlatform ? (string)onPlatform : value);
        }

        private static Binding InverseBinding(string path)
        {
            // Requires an "InverseBoolConverter" entry in application resources.
            return new Binding(path, converter: StaticResource<IValueConverter>("InverseBoolConverter"));
        }

        private static void AddTapCommand(View view, string commandPath)
        {
            var tap = new TapGestureRecognizer();
            // The command path resolves against the binding context the view inherits.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            view.GestureRecognizers.Add(tap);
        }

        /// <summary>
        /// Icon glyph comes from the MACIcons font; the tap binds to a command path on the page's
        /// binding context.
        /// </summary>
        private static Label CreateIconLabel(string iconKey, string commandPath)
        {
            var label = new Label
            {
                Text = StaticResource<string>(iconKey),
                FontFamily = StaticResource<string>("MACIcons"),
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label))
            };
            AddTapCommand(label, commandPath);
            return label;
        }

        /// <summary>
        /// Numbered lines are limited; keep comments only on allowed lines.
        /// </summary>
        private void InitializeComponent()
        {
            shortcutsAccordion = new ShortcutsAccordion();

            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("thisPage", this);
            if (StyleId == null)
                StyleId = "thisPage";
            nameScope.RegisterName("shortcutsAccordion", shortcutsAccordion);
            if (shortcutsAccordion.StyleId == null)
                shortcutsAccordion.StyleId = "shortcutsAccordion";

            thisPage = this;
            Resources = new ResourceDictionary();

            var largeFontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label));
            var smallFontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));

            // Title view
            var titleView = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = Device.RuntimePlatform == Device.Android ? new Thickness(0, 0, 10, 0) : new Thickness()
            };

            var supportHeader = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            supportHeader.SetBinding(VisualElement.IsVisibleProperty, "IsSupportConversation");
            supportHeader.Children.Add(new Label
            {
                Text = StaticResource<string>("IconHelp"),
                FontFamily = StaticResource<string>("MACIcons"),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = largeFontSize,
                HorizontalTextAlignment = TextAlignment.Center
            });
            supportHeader.Children.Add(new Label
            {
                Text = (string)new TranslateExtension { Text = "agentpage_supportbutton_text" }.ProvideValue(null),
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            });
            titleView.Children.Add(supportHeader);

            var profileImageLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(0, 0, 0, 10)
            };
            profileImageLayout.SetBinding(VisualElement.IsVisibleProperty, InverseBinding("IsSupportConversation"));
            var profileButton = new RadButton
            {
                WidthRequest = 40,
                HeightRequest = 40,
                TextColor = Color.White,
                CornerRadius = 15
            };
            profileButton.SetBinding(VisualElement.BackgroundColorProperty, "ConversationProfileImageBackgroundColor");
            profileButton.SetBinding(RadButton.BackgroundImageProperty, "ConversationProfileImageBackgroundLogo");
            profileImageLayout.Children.Add(profileButton);
            titleView.Children.Add(profileImageLayout);

            var visitorLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Spacing = 0,
                Margin = new Thickness(0, 0, 0, 10)
            };
            visitorLayout.SetBinding(VisualElement.IsVisibleProperty, InverseBinding("IsSupportConversation"));
            AddTapCommand(visitorLayout, "VisitorNameTappedCommand");
            var visitorNameLabel = new Label { FontAttributes = FontAttributes.Bold };
            visitorNameLabel.SetBinding(Label.TextProperty, "VisitorName");
            visitorLayout.Children.Add(visitorNameLabel);
            var merchantNameLabel = new Label
            {
                TextColor = StaticResource<Color>("GrayTextColor"),
                FontSize = smallFontSize
            };
            merchantNameLabel.SetBinding(Label.TextProperty, "MerchantName");
            visitorLayout.Children.Add(merchantNameLabel);
            titleView.Children.Add(visitorLayout);

            var conversationTypeLabel = new Label
            {
                Margin = new Thickness(0, 0, 0, 10),
                FontFamily = StaticResource<string>("MACIcons"),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = largeFontSize,
                HorizontalTextAlignment = TextAlignment.Center
            };
            conversationTypeLabel.SetBinding(Label.TextProperty, "ConversationTypeIconText");
            conversationTypeLabel.SetBinding(VisualElement.IsVisibleProperty, InverseBinding("IsSupportConversation"));
            AddTapCommand(conversationTypeLabel, "ActionMenuTappedCommand");
            titleView.Children.Add(conversationTypeLabel);

            var settingsImage = new Image
            {
                Margin = new Thickness(0, 0, 0, 5),
                Source = "settings",
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            settingsImage.SetBinding(VisualElement.IsVisibleProperty, InverseBinding("IsSupportConversation"));
            AddTapCommand(settingsImage, "ActionMenuTappedCommand");
            titleView.Children.Add(settingsImage);

            NavigationPage.SetTitleView(this, titleView);

            // Page content
            var mainGrid = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var messagesList = new ListView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HasUnevenRows = true,
                SelectionMode = ListViewSelectionMode.None,
                SeparatorVisibility = SeparatorVisibility.None,
                Margin = new Thickness(15, 0, 15, 0),
                BackgroundColor = Color.White,
                FlowDirection = FlowDirection.RightToLeft,
                Rotation = 180
            };
            Grid.SetRow(messagesList, 0);
            messagesList.SetBinding(ListView.ItemsSourceProperty, "MessagesEvents");
            AddTapCommand(messagesList, "RemoveFocusFromEditorCommand");

            var messageTemplate = new DataTemplate();
            var messageTemplateLoader = new MessageTemplateLoader
            {
                parentValues = new object[] { messageTemplate, messagesList, mainGrid, this },
                root = this
            };
            ((IDataTemplate)messageTemplate).LoadTemplate = messageTemplateLoader.LoadDataTemplate;
            messagesList.ItemTemplate = messageTemplate;

            var typingLabel = new Label
            {
                Text = "...",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.End,
                Margin = new Thickness(20)
            };
            typingLabel.SetBinding(VisualElement.IsVisibleProperty, "VisitorIsTyping");
            messagesList.Footer = typingLabel;
            mainGrid.Children.Add(messagesList);

            var shortcutsGrid = new Grid { VerticalOptions = LayoutOptions.FillAndExpand };
            shortcutsGrid.SetBinding(VisualElement.IsVisibleProperty, "ShowShortCuts");
            Grid.SetRow(shortcutsGrid, 0);
            shortcutsGrid.Children.Add(new Grid { BackgroundColor = Color.White, Opacity = 0.75 });
            shortcutsAccordion.Padding = new Thickness(15);
            shortcutsAccordion.SetBinding(ShortcutsAccordion.MerchantIdProperty, "MerchantId");
            shortcutsAccordion.SetBinding(ShortcutsAccordion.ShortcutTappedCommandProperty, "ChooseShortcutCommand");
            shortcutsGrid.Children.Add(shortcutsAccordion);
            mainGrid.Children.Add(shortcutsGrid);

            var keyboardView = new KeyboardView { VerticalOptions = LayoutOptions.FillAndExpand };
            Grid.SetRow(keyboardView, 1);

            var inputFrame = new SoftShadowFrame
            {
                CornerRadius = 0f,
                Padding = new Thickness(10, 10, 10, 10)
            };
            var inputLayout = new StackLayout { Spacing = 10 };

            var messageEntry = new ChatEntryWithSubmit
            {
                TextColor = Color.Black,
                Placeholder = "Write message..."
            };
            messageEntry.SetBinding(Entry.TextProperty, "TextToSend");
            messageEntry.SetBinding(ChatEntryWithSubmit.ForceKeyboardToStayOpenProperty, "ForceEditorToKeepKeyboardOpen");
            messageEntry.SetBinding(VisualElement.IsVisibleProperty, "ConversationIsAsyncOrConnected");
            messageEntry.SetBinding(ChatEntryWithSubmit.CompletedCommandProperty, "SendTextCommand");
            inputLayout.Children.Add(messageEntry);

            var conversationEndedLabel = new Label
            {
                Text = "-- conversation ended --",
                TextColor = StaticResource<Color>("DisabledColor"),
                FontSize = smallFontSize,
                HorizontalTextAlignment = TextAlignment.Center,
                Padding = new Thickness(0, 0, 0, 10)
            };
            conversationEndedLabel.SetBinding(VisualElement.IsVisibleProperty, InverseBinding("ConversationIsAsyncOrConnected"));
            inputLayout.Children.Add(conversationEndedLabel);

            var actionsLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(20, 0, 20, 0)
            };
            actionsLayout.SetBinding(VisualElement.IsVisibleProperty, "ConversationIsAsyncOrConnected");

            var mediaActions = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Spacing = 20
            };
            mediaActions.SetBinding(VisualElement.IsVisibleProperty, InverseBinding("IsSupportConversation"));
            mediaActions.Children.Add(CreateIconLabel("IconCamera", "TakePhotoCommand"));
            mediaActions.Children.Add(CreateIconLabel("IconMediaLibrary", "SendPhotoCommand"));
            actionsLayout.Children.Add(mediaActions);

            var sendActions = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Spacing = 20
            };
            var shortcutsLabel = CreateIconLabel("IconConversations", "ShowShortcutsCommand");
            shortcutsLabel.SetBinding(VisualElement.IsVisibleProperty, InverseBinding("IsSupportConversation"));
            sendActions.Children.Add(shortcutsLabel);
            var sendLabel = CreateIconLabel("IconSend", "SendTextCommand");
            sendLabel.Rotation = 270;
            sendLabel.RotationY = 180;
            sendActions.Children.Add(sendLabel);
            actionsLayout.Children.Add(sendActions);

            inputLayout.Children.Add(actionsLayout);
            inputFrame.Content = inputLayout;
            keyboardView.Children.Add(inputFrame);
            mainGrid.Children.Add(keyboardView);

            Content = mainGrid;
        }
    }
}
