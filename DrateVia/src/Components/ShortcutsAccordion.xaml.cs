/*
 * Builds an accordion of tappable shortcut texts for a merchant. Setting MerchantId starts
 * PopulateShortcuts on a background task. That method fetches agent, merchant and industry
 * shortcuts from the injected conversation service and flattens them through the two Add helpers
 * into allShortcuts. It then rebuilds the accordion's children on the main thread. Tapping a label
 * passes its text to ShortcutTappedCommand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DrateVia.ViewModels;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DrateVia.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShortcutsAccordion : RadAccordion
    {
        public static readonly BindableProperty ShortcutTappedCommandProperty =
            BindableProperty.Create(nameof(ShortcutTappedCommand),
                typeof(ICommand),
                typeof(ShortcutsAccordion));

        public ICommand ShortcutTappedCommand
        {
            get => (ICommand)GetValue(ShortcutTappedCommandProperty);
            set => SetValue(ShortcutTappedCommandProperty, value);
        }

        public static readonly BindableProperty MerchantIdProperty =
            BindableProperty.Create(nameof(MerchantId),
                typeof(int),
                typeof(ShortcutsAccordion),
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    // Population runs off the setter's thread: the awaited fetches and the list
                    // flattening happen there, while PopulateShortcuts posts all UI changes to the
                    // main thread.
                    Task.Run(async () =>
                    {
                        await (bindable as ShortcutsAccordion).PopulateShortcuts();
                    });
                }
                );

        public int MerchantId
        {
            get => (int)GetValue(MerchantIdProperty);
            set => SetValue(MerchantIdProperty, value);
        }

        /// <summary>
        /// Flattened category/value pairs, cleared and refilled on every PopulateShortcuts call;
        /// the order in which entries are appended sets the order of the accordion sections.
        /// </summary>
        private List<SimplifiedShortcutModel> allShortcuts = new List<SimplifiedShortcutModel>();
        public ShortcutsAccordion()
        {
            InitializeComponent();
         
        }

        public async Task PopulateShortcuts()
        {
            var conversationService = Statics.InjectorContainer.GetInstance<IConversations>();
            var agentShortcuts = await conversationService.GetAgentShortcuts(DateTime.MinValue);
            var merchantShortcuts = await conversationService.GetMerchantShortcuts(this.MerchantId);
            var industryShortcuts = await conversationService.GetIndustryShortcuts();

            // Clearing first keeps a repeated merchant change from piling onto old entries. Agent
            // lists, then the single merchant model, then industry lists are appended in that
            // order.
            this.allShortcuts.Clear();
            this.AddShortcutLists(agentShortcuts);
            this.AddShortcuts(merchantShortcuts);
            this.AddShortcutLists(industryShortcuts);

            // GroupBy is deferred, so allShortcuts is only enumerated later inside the main-thread
            // callback. LINQ groups keep the order in which their keys first occur.
            var shortcuts = this.allShortcuts.GroupBy(category => category);
            Device.BeginInvokeOnMainThread(() =>
            {
                // Replaces any sections left from an earlier population.
                this.Children.Clear();
                string lastCategory = string.Empty;
                AccordionItem item = null;
                ScrollView category_scroll = null;
                StackLayout layout = null;
                foreach (var category in
                    shortcuts)
                {
                    // A new item, scroll view and stack are created only when this group's
                    // category differs from the previous group's. Otherwise the labels go into the
                    // current stack.
                    if (category.Key.Category != lastCategory)
                    {
                        item = new AccordionItem() { HeaderText = category.Key.Category.ToUpper() };
                        item.Header = new AccordionItemHeader()
                        {
                            IndicatorLocation = ExpandCollapseIndicatorLocation.Right,
                            BorderThickness = new Thickness(0, 0, 0, 2),
                            BorderColor = Color.Black,
                            BackgroundColor = Color.White,
                            Padding = 10
                        };
                        item.BorderThickness = 0;
                        category_scroll = new ScrollView();
                        category_scroll.Margin = new Thickness(5, 0, 5, 0);
                        layout = new StackLayout();
                        lastCategory = category.Key.Category;
                    }
                    foreach (SimplifiedShortcutModel shortcut in category)
                    {
                        Label label = new Label { Text = shortcut.Value, Margin = 10, FontSize = 10 };
                       
                        label.GestureRecognizers.Add(new TapGestureRecognizer
                        {
                            Command = new Command(() =>
                            {
                                // With no bound command the tap does nothing. When a command is
                                // bound, Execute runs only if CanExecute accepts the shortcut
                                // text.
                                if (this.ShortcutTappedCommand?.CanExecute(shortcut.Value) ?? true)
                                    this.ShortcutTappedCommand?.Execute(shortcut.Value);
                            })
                        });
                        layout.Children.Add(label);
                        // A one-unit-high gray BoxView follows each label as a separator.
                        layout.Children.Add(new BoxView { HeightRequest = 1, HorizontalOptions = LayoutOptions.FillAndExpand, Color = Color.Gray });
                    }
                    category_scroll.Content = layout;
                    item.Content = category_scroll;
                    this.Children.Add(item);
                }
            });
        }

        /// <summary>
        /// Appends one entry per shortcut of each model, tagged with that model's category. A null
        /// list adds nothing.
        /// </summary>
        private void AddShortcutLists(List<ShortcutModel> shortcutsList)
        {
            if (shortcutsList == null)
                return;

            foreach (ShortcutModel item in shortcutsList)
            {
                foreach (ShortcutModel.Shortcut shortcut in item.Shortcuts)
                {
                    this.allShortcuts.Add(new SimplifiedShortcutModel()
                    {
                        Category = item.Category,
                        Value = shortcut.Value
                    });
                }
            }
        }

        /// <summary>
        /// Single-model counterpart used for the merchant shortcuts. A null model adds nothing.
        /// </summary>
        private void AddShortcuts(ShortcutModel shortcuts)
        {
            if (shortcuts == null)
                return;

            foreach (ShortcutModel.Shortcut shortcut in shortcuts.Shortcuts)
            {
                this.allShortcuts.Add(new SimplifiedShortcutModel()
                {
                    Category = shortcuts.Category,
                    Value = shortcut.Value
                });
            }
        }

    }
}
