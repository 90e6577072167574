/*
 * Builds the main conversations page in code: a header with the agent circle, a new-conversation
 * button, queued, open and closed lists, and two tabs whose label colors follow
 * CurrentlyShowingOpenConversations through data triggers. Registers the icon font under the alias
 * MACIcons.
 */
using ZALLEVEX.Platforms.Common.ExtensionMethods;
using DrateVia.Components;
using DrateVia.ViewModels;
using Telerik.XamarinForms.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[assembly: ExportFont("IconMACIcon.ttf", Alias = "MACIcons")]

namespace DrateVia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : BasePage
    {
        /// <summary>
        /// Page-level resources win over application resources; a key missing from both makes the
        /// application lookup throw rather than return null. An OnPlatform value gives this
        /// platform's value, as StaticResource does in XAML.
        /// </summary>
        private object FindStaticResource(string key)
        {
            // InitializeComponent adds its two label styles to the page resources, so those keys
            // are found here first.
            if (Resources.TryGetValue(key, out var value))
                return value;
            // The application dictionary is read once for the OnPlatform test and again when the
            // value is returned as is.
            return Application.Current.Resources[key] is OnPlatform<string> onPlatform ? (string)onPlatform : Application.Current.Resources[key];
        }

        /// <summary>
        /// Builds the whole page in code.
        /// </summary>
        private void InitializeComponent()
        {
            var mainViewModel = new MainViewModel();
            viewModel = mainViewModel;
            NavigationPage.SetHasNavigationBar(this, false);
            BindingContext = mainViewModel;

            // Tab label styles
            var openLabelStyle = new Style(typeof(Label));
            var openShownTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("CurrentlyShowingOpenConversations"), Value = true };
            openShownTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindStaticResource("PrimaryColor") });
            openLabelStyle.Triggers.Add(openShownTrigger);
            var openHiddenTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("CurrentlyShowingOpenConversations"), Value = false };
            openHiddenTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindStaticResource("DisabledColor") });
            openLabelStyle.Triggers.Add(openHiddenTrigger);
            openLabelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
            Resources.Add("enabledDisabledOpenLabelStyle", openLabelStyle);

            var otherLabelStyle = new Style(typeof(Label));
            var otherShownTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("CurrentlyShowingOpenConversations"), Value = false };
            otherShownTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindStaticResource("PrimaryColor") });
            otherLabelStyle.Triggers.Add(otherShownTrigger);
            var otherHiddenTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("CurrentlyShowingOpenConversations"), Value = true };
            otherHiddenTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindStaticResource("DisabledColor") });
            otherLabelStyle.Triggers.Add(otherHiddenTrigger);
            otherLabelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
            Resources.Add("enabledDisabledOtherLabelStyle", otherLabelStyle);

            var mainGrid = new Grid { Margin = new Thickness(0) };
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(100) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(75) });

            // Header
            var headerFrame = new Frame { HasShadow = false, CornerRadius = 15f, Padding = new Thickness(20, 25, 20, 0) };
            Grid.SetRow(headerFrame, 0);
            var headerGrid = new Grid { Padding = new Thickness(0) };
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(100) });

            var titleLabel = new Label { Text = "Conversations", FontSize = 26, VerticalOptions = LayoutOptions.Center };
            Grid.SetColumn(titleLabel, 0);
            headerGrid.Children.Add(titleLabel);

            var agentProfileCircle = new AgentProfileCircle { HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.Center };
            Grid.SetColumn(agentProfileCircle, 1);
            agentProfileCircle.SetBinding(AgentProfileCircle.TappedProperty, new Binding("AgentTappedCommand", source: mainViewModel));
            headerGrid.Children.Add(agentProfileCircle);

            headerFrame.Content = headerGrid;
            mainGrid.Children.Add(headerFrame);

            // Conversations
            var conversationsStack = new StackLayout { Padding = new Thickness(10, 0, 10, 10) };
            Grid.SetRow(conversationsStack, 1);

            var newConversationStack = new StackLayout { Orientation = StackOrientation.Horizontal };
            searchBoxAndNewConversationButton = newConversationStack;

            var newConversationButton = new RadButton
            {
                WidthRequest = 40,
                HeightRequest = 40,
                CornerRadius = 20,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Start,
                FontFamily = (string)FindStaticResource("MACIcons"),
                Text = (string)FindStaticResource("IconPlus"),
                TextColor = Color.White
            };
            newConversationButton.SetBinding(Button.CommandProperty, new Binding("NewConversationTappedCommand"));
            newConversationButton.FontSize = Device.GetNamedSize(NamedSize.Large, newConversationButton);
            newConversationButton.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryColor");
            newConversationStack.Children.Add(newConversationButton);

            var newConversationLabel = new Label
            {
                Text = "New Conversation",
                VerticalTextAlignment = TextAlignment.Center,
                FontAttributes = FontAttributes.Bold
            };
            newConversationLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
            newConversationStack.Children.Add(newConversationLabel);
            conversationsStack.Children.Add(newConversationStack);

            var noConversationsStack = new StackLayout();
            noConversationsStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("NoConversations"));
            var noConversationsIcon = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                FontFamily = (string)FindStaticResource("MACIcons"),
                Text = (string)FindStaticResource("IconConversations"),
                TextColor = (Color)FindStaticResource("PrimaryColor"),
                FontSize = 42
            };
            noConversationsStack.Children.Add(noConversationsIcon);
            var noConversationsLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = (Color)FindStaticResource("PrimaryColor")
            };
            noConversationsLabel.SetBinding(Label.TextProperty, new Binding("NoConversationsText"));
            noConversationsStack.Children.Add(noConversationsLabel);
            conversationsStack.Children.Add(noConversationsStack);

            var queueList = new ListView
            {
                HasUnevenRows = true,
                SelectionMode = ListViewSelectionMode.None,
                BackgroundColor = Color.White,
                SeparatorVisibility = SeparatorVisibility.Default,
                SeparatorColor = Color.Silver,
                Footer = "",
                VerticalOptions = LayoutOptions.Start
            };
            queueList.SetBinding(ListView.ItemsSourceProperty, new Binding("ConversationsInQueue"));
            queueList.SetBinding(VisualElement.IsVisibleProperty, new Binding("ConversationsAreInQueue"));

            var queueHeader = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(0, 10, 0, 0),
                HorizontalOptions = LayoutOptions.Center
            };
            var queueHeaderLabel = new Label { HorizontalOptions = LayoutOptions.CenterAndExpand, FontSize = 14 };
            queueHeaderLabel.SetBinding(Label.TextProperty, new Binding("ConversationsInQueueHeaderText"));
            queueHeaderLabel.SetDynamicResource(Label.TextColorProperty, "SecondaryTextColor");
            queueHeader.Children.Add(queueHeaderLabel);
            var queueHeaderIcon = new Label
            {
                FontFamily = (string)FindStaticResource("MACIcons"),
                Text = (string)FindStaticResource("IconDown"),
                HorizontalOptions = LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                Rotation = 180,
                VerticalTextAlignment = TextAlignment.Center
            };
            queueHeader.Children.Add(queueHeaderIcon);
            queueList.Header = queueHeader;

            var queuedTemplateLoader = new QueuedConversationTemplate { root = this };
            var queuedItemTemplate = new DataTemplate(queuedTemplateLoader.LoadDataTemplate);
            queuedTemplateLoader.parentValues = new object[] { queuedItemTemplate, queueList, conversationsStack, mainGrid, this };
            queueList.ItemTemplate = queuedItemTemplate;
            conversationsStack.Children.Add(queueList);

            var openList = new ListView
            {
                IsPullToRefreshEnabled = true,
                HasUnevenRows = true,
                SelectionMode = ListViewSelectionMode.None,
                BackgroundColor = Color.White,
                SeparatorVisibility = SeparatorVisibility.Default,
                SeparatorColor = Color.Silver,
                Footer = "",
                VerticalOptions = LayoutOptions.EndAndExpand
            };
            openList.SetBinding(ListView.ItemsSourceProperty, new Binding("ConversationsListOpen"));
            openList.SetBinding(VisualElement.IsVisibleProperty, new Binding("CurrentlyShowingOpenConversations"));
            openList.SetBinding(ListView.RefreshCommandProperty, new Binding("RefreshConversationsCommand"));
            openList.SetBinding(ListView.IsRefreshingProperty, new Binding("IsLoadingConversations"));

            var openTemplateLoader = new OpenConversationTemplate { root = this };
            var openItemTemplate = new DataTemplate(openTemplateLoader.LoadDataTemplate);
            openTemplateLoader.parentValues = new object[] { openItemTemplate, openList, conversationsStack, mainGrid, this };
            openList.ItemTemplate = openItemTemplate;
            conversationsStack.Children.Add(openList);

            var closedList = new ListView
            {
                IsPullToRefreshEnabled = true,
                HasUnevenRows = true,
                SelectionMode = ListViewSelectionMode.None,
                BackgroundColor = Color.White,
                SeparatorVisibility = SeparatorVisibility.Default,
                SeparatorColor = Color.Silver,
                Footer = "",
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            closedList.SetBinding(ListView.ItemsSourceProperty, new Binding("ConversationsListClosed"));
            closedList.SetBinding(VisualElement.IsVisibleProperty, new Binding("CurrentlyShowingOpenConversations", converter: (IValueConverter)FindStaticResource("InverseBoolConverter")));
            closedList.SetBinding(ListView.RefreshCommandProperty, new Binding("RefreshConversationsCommand"));
            closedList.SetBinding(ListView.IsRefreshingProperty, new Binding("IsLoadingConversations"));

            var closedTemplateLoader = new ClosedConversationTemplate { root = this };
            var closedItemTemplate = new DataTemplate(closedTemplateLoader.LoadDataTemplate);
            closedTemplateLoader.parentValues = new object[] { closedItemTemplate, closedList, conversationsStack, mainGrid, this };
            closedList.ItemTemplate = closedItemTemplate;
            conversationsStack.Children.Add(closedList);

            mainGrid.Children.Add(conversationsStack);

            // Tabs
            var tabFrame = new SoftShadowFrame { Padding = new Thickness(0, 10, 0, 0), CornerRadius = 0f };
            Grid.SetRow(tabFrame, 2);
            var tabGrid = new Grid();
            tabGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            tabGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var openTab = new StackLayout { VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.Center };
            Grid.SetColumn(openTab, 0);
            var openTabTap = new TapGestureRecognizer { CommandParameter = "open" };
            openTabTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ChangeTabCommand"));
            openTab.GestureRecognizers.Add(openTabTap);
            var openTabIcon = new Label
            {
                VerticalOptions = LayoutOptions.Start,
                FontFamily = (string)FindStaticResource("MACIcons"),
                Text = (string)FindStaticResource("IconConversations"),
                Style = openLabelStyle
            };
            openTabIcon.FontSize = Device.GetNamedSize(NamedSize.Large, openTabIcon);
            openTab.Children.Add(openTabIcon);
            var openTabLabel = new Label
            {
                VerticalOptions = LayoutOptions.End,
                FontSize = 10,
                Text = "Open Conversations",
                Style = openLabelStyle
            };
            openTab.Children.Add(openTabLabel);
            tabGrid.Children.Add(openTab);

            var otherTab = new StackLayout { VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.Center };
            Grid.SetColumn(otherTab, 1);
            var otherTabTap = new TapGestureRecognizer { CommandParameter = "other" };
            otherTabTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ChangeTabCommand"));
            otherTab.GestureRecognizers.Add(otherTabTap);
            var otherTabIcon = new Label
            {
                VerticalOptions = LayoutOptions.Start,
                FontFamily = (string)FindStaticResource("MACIcons"),
                Text = (string)FindStaticResource("IconHistory"),
                Style = otherLabelStyle
            };
            otherTabIcon.FontSize = Device.GetNamedSize(NamedSize.Large, otherTabIcon);
            otherTab.Children.Add(otherTabIcon);
            var otherTabLabel = new Label
            {
                VerticalOptions = LayoutOptions.End,
                FontSize = 10,
                Text = "Closed Conversations",
                Style = otherLabelStyle
            };
            otherTab.Children.Add(otherTabLabel);
            tabGrid.Children.Add(otherTab);

            tabFrame.Content = tabGrid;
            mainGrid.Children.Add(tabFrame);

            var busyIndicator = new ActivityIndicator { HorizontalOptions = LayoutOptions.Center };
            Grid.SetRow(busyIndicator, 0);
            Grid.SetRowSpan(busyIndicator, 3);
            busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsBusy"));
            busyIndicator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy"));
            mainGrid.Children.Add(busyIndicator);

            Content = mainGrid;
        }
    }
}
