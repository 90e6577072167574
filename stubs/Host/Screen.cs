// Stands in for the phone's screen: finds the page on display and lists what a user sees and can
// touch on it (labels, entries, editors, pickers, switches, buttons, list rows, tappable views,
// toolbar items and tabs), numbered the way the `screen` command prints them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Host
{
    public sealed class ScreenItem
    {
        public int Number;
        public string Kind;
        public string Text;
        public Element Element;
        public bool Nested;
        public bool Tappable;
        public bool LongPressable;
        public bool Popup;

        // A ListView row: its cell and place; a CollectionView row: the view made for RowItem.
        public ListView List;
        public Cell Cell;
        public int Group = -1;
        public int Index;
        public ItemsView Items;
        public object RowItem;

        // A tab of a TabbedPage.
        public MultiPage<Page> Tabs;
        public Page TabPage;

        public override string ToString()
        {
            var marks = (Tappable && (Kind == "label" || Kind == "image") ? " (tap)" : "")
                + (LongPressable ? " (long press)" : "")
                + (Element is VisualElement ve && !ve.IsEnabled ? " (disabled)" : "")
                + (Popup ? " (popup)" : "");
            return $"{Number,3} {(Nested ? "  " : "")}{Kind} {Text}{marks}";
        }
    }

    public static class Screen
    {
        // Views made from a CollectionView's ItemTemplate, kept per item so that they stay the same
        // between two looks at the screen (a renderer does the same while the row is on screen).
        private static readonly ConditionalWeakTable<ItemsView, Dictionary<object, View>> itemViews =
            new ConditionalWeakTable<ItemsView, Dictionary<object, View>>();

        /// <summary>The page on top: the last modal page, or the main page, then down through
        /// navigation, tabbed and flyout pages.</summary>
        public static List<Page> PageChain(Application app)
        {
            var chain = new List<Page>();
            var root = app?.MainPage;
            if (root == null)
            {
                return chain;
            }
            var modals = root.Navigation.ModalStack;
            Page page = modals.Count > 0 ? modals[modals.Count - 1] : root;
            while (page != null)
            {
                chain.Add(page);
                switch (page)
                {
                    case NavigationPage nav:
                        page = nav.CurrentPage;
                        break;
                    case MultiPage<Page> multi:
                        page = multi.CurrentPage;
                        break;
                    case FlyoutPage flyout:
                        page = flyout.IsPresented ? flyout.Flyout : flyout.Detail;
                        break;
                    case Shell shell:
                        page = shell.CurrentPage;
                        break;
                    default:
                        page = null;
                        break;
                }
            }
            return chain;
        }

        /// <summary>Every page the app holds: main page, navigation stacks, tabs and modal pages.</summary>
        public static IEnumerable<Page> AllPages(Application app)
        {
            var roots = new List<Page>();
            if (app?.MainPage != null)
            {
                roots.Add(app.MainPage);
                roots.AddRange(app.MainPage.Navigation.ModalStack);
            }
            var seen = new HashSet<Page>();
            var todo = new Stack<Page>(roots);
            while (todo.Count > 0)
            {
                var page = todo.Pop();
                if (page == null || !seen.Add(page))
                {
                    continue;
                }
                yield return page;
                foreach (var child in ((IElementController)page).LogicalChildren.OfType<Page>())
                {
                    todo.Push(child);
                }
                if (page is NavigationPage nav)
                {
                    foreach (var p in nav.Navigation.NavigationStack)
                    {
                        todo.Push(p);
                    }
                }
            }
        }

        public static string Describe(Page page)
        {
            var title = string.IsNullOrEmpty(page.Title) ? "" : $" \"{page.Title}\"";
            return page.GetType().Name + title;
        }

        public static List<ScreenItem> Collect(Application app, IEnumerable<View> overlays)
        {
            var items = new List<ScreenItem>();
            var chain = PageChain(app);

            foreach (var view in overlays ?? Enumerable.Empty<View>())
            {
                var first = items.Count;
                Walk(view, items, false);
                items.Skip(first).ToList().ForEach(i => i.Popup = true);
            }

            foreach (var multi in chain.OfType<MultiPage<Page>>())
            {
                foreach (var child in multi.Children)
                {
                    var current = child == multi.CurrentPage ? "* " : "";
                    items.Add(new ScreenItem { Kind = "tab", Text = current + (child.Title ?? child.GetType().Name), Tabs = multi, TabPage = child, Element = child, Tappable = true });
                }
            }

            foreach (var page in chain)
            {
                foreach (var tool in page.ToolbarItems)
                {
                    items.Add(new ScreenItem { Kind = "toolbar", Text = tool.Text ?? tool.IconImageSource?.ToString(), Element = tool, Tappable = true });
                }
            }

            var leaf = chain.LastOrDefault();
            if (leaf != null)
            {
                // The navigation bar's title view (NavigationPage.TitleView) shows above the page.
                var titleView = NavigationPage.GetTitleView(leaf);
                if (titleView != null)
                {
                    Walk(titleView, items, false);
                }
                foreach (var child in ((IElementController)leaf).LogicalChildren)
                {
                    Walk(child, items, false);
                }
            }

            for (var i = 0; i < items.Count; i++)
            {
                items[i].Number = i + 1;
            }
            return items;
        }

        private static void Walk(Element e, List<ScreenItem> items, bool nested)
        {
            if (e is VisualElement ve && !ve.IsVisible)
            {
                return;
            }

            switch (e)
            {
                case ListView list:
                    WalkListView(list, items, nested);
                    return;
                case ItemsView itemsView:
                    WalkItemsView(itemsView, items, nested);
                    return;
            }

            var tappable = HasTap(e);
            var longPress = LongPressCommands(e).Any();
            string kind = null;
            string text = null;
            var walkChildren = true;

            switch (e)
            {
                case Label label:
                    tappable |= label.FormattedText?.Spans.Any(s => s.GestureRecognizers.OfType<TapGestureRecognizer>().Any()) == true;
                    if ((!nested && !string.IsNullOrWhiteSpace(LabelText(label))) || tappable || longPress)
                    {
                        kind = "label";
                        text = LabelText(label);
                    }
                    break;
                case Button button:
                    kind = "button";
                    text = button.Text;
                    walkChildren = false;
                    break;
                case ImageButton imageButton:
                    kind = "button";
                    text = "image " + imageButton.Source;
                    break;
                case Entry entry:
                    kind = "entry";
                    text = InputText(entry.Text, entry.IsPassword, entry.Placeholder);
                    break;
                case Editor editor:
                    kind = "editor";
                    text = InputText(editor.Text, false, editor.Placeholder);
                    break;
                case SearchBar search:
                    kind = "search";
                    text = InputText(search.Text, false, search.Placeholder);
                    break;
                case Picker picker:
                    kind = "picker";
                    text = $"{Quote(picker.Title)}: {Quote(picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : "(none)")} of [{string.Join(", ", picker.Items)}]";
                    break;
                case DatePicker date:
                    kind = "date";
                    text = date.Date.ToString(string.IsNullOrEmpty(date.Format) ? "d" : date.Format);
                    break;
                case TimePicker time:
                    kind = "time";
                    text = time.Time.ToString();
                    break;
                case Switch toggle:
                    kind = "switch";
                    text = toggle.IsToggled ? "on" : "off";
                    break;
                case CheckBox check:
                    kind = "checkbox";
                    text = check.IsChecked ? "checked" : "unchecked";
                    break;
                case Slider slider:
                    kind = "slider";
                    text = $"{slider.Value} ({slider.Minimum}..{slider.Maximum})";
                    break;
                case Stepper stepper:
                    kind = "stepper";
                    text = stepper.Value.ToString();
                    break;
                default:
                    if (e is View && CommandProperty(e) != null && TextProperty(e) != null)
                    {
                        // A button-like control of some library: a Text and a Command.
                        kind = "button";
                        text = TextProperty(e).GetValue(e) as string;
                        walkChildren = false;
                    }
                    else if (tappable || longPress)
                    {
                        kind = "tappable";
                        text = Summary(e);
                        if (string.IsNullOrWhiteSpace(text) && e is Image image)
                        {
                            kind = "image";
                            text = image.Source?.ToString();
                        }
                        if (string.IsNullOrWhiteSpace(text))
                        {
                            text = e.GetType().Name;
                        }
                    }
                    break;
            }

            if (kind != null)
            {
                items.Add(new ScreenItem { Kind = kind, Text = text, Element = e, Nested = nested, Tappable = tappable, LongPressable = longPress });
            }

            if (!walkChildren)
            {
                return;
            }
            // Inside something tappable, labels are part of its text and are not listed again.
            var childNested = nested || (kind == "tappable");
            foreach (var child in Children(e))
            {
                Walk(child, items, childNested);
            }
        }

        /// <summary>The element, if it shows, and each of its descendants that shows.</summary>
        public static IEnumerable<Element> Visible(Element e) =>
            e is VisualElement ve && !ve.IsVisible ? Enumerable.Empty<Element>() : new[] { e }.Concat(Children(e).SelectMany(Visible));

        private static IEnumerable<Element> Children(Element e)
        {
            if (e is ContentPresenter presenter && presenter.Content != null)
            {
                return new[] { presenter.Content };
            }
            return ((IElementController)e).LogicalChildren.ToList();
        }

        private static void WalkListView(ListView list, List<ScreenItem> items, bool nested)
        {
            WalkHeaderFooter(list.Header, list.HeaderTemplate, items, nested);
            var templated = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            if (list.IsGroupingEnabled)
            {
                for (var g = 0; g < templated.Count; g++)
                {
                    var header = templated[g];
                    items.Add(new ScreenItem { Kind = "group", Text = CellText(header), Element = header, Nested = nested });
                    var group = templated.GetGroup(g);
                    for (var i = 0; i < group.Count; i++)
                    {
                        AddCell(list, group[i], g, i, items, nested);
                    }
                }
            }
            else
            {
                // Every row of the list is listed, including rows that a phone would show only
                // after scrolling.
                for (var i = 0; i < templated.Count; i++)
                {
                    AddCell(list, templated[i], -1, i, items, nested);
                }
            }
            WalkHeaderFooter(list.Footer, list.FooterTemplate, items, nested);
        }

        private static void WalkHeaderFooter(object value, DataTemplate template, List<ScreenItem> items, bool nested)
        {
            if (value is View view)
            {
                Walk(view, items, nested);
            }
            else if (value is string s && template == null)
            {
                items.Add(new ScreenItem { Kind = "label", Text = s, Nested = nested });
            }
        }

        private static void AddCell(ListView list, Cell cell, int group, int index, List<ScreenItem> items, bool nested)
        {
            var view = (cell as ViewCell)?.View;
            if (view != null && !view.IsVisible)
            {
                return;
            }
            items.Add(new ScreenItem
            {
                Kind = "row",
                Text = CellText(cell),
                Element = (Element)view ?? cell,
                List = list,
                Cell = cell,
                Group = group,
                Index = index,
                Nested = nested,
                Tappable = true,
                LongPressable = cell.ContextActions.Count > 0 || (view != null && LongPressCommands(view).Any()),
            });
            if (view != null)
            {
                foreach (var child in Children(view))
                {
                    Walk(child, items, true);
                }
            }
        }

        private static void WalkItemsView(ItemsView itemsView, List<ScreenItem> items, bool nested)
        {
            if (itemsView is StructuredItemsView structured)
            {
                WalkHeaderFooter(structured.Header, structured.HeaderTemplate, items, nested);
            }
            var source = itemsView.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            if (source.Count == 0)
            {
                if (itemsView.EmptyView is View emptyView)
                {
                    Walk(emptyView, items, nested);
                }
                else if (itemsView.EmptyView is string emptyText)
                {
                    items.Add(new ScreenItem { Kind = "label", Text = emptyText, Nested = nested });
                }
            }
            // Every item in ItemsSource gets a view and a row here, whereas a CollectionView on
            // Android makes views only for the rows scrolled into sight. A view is kept for its
            // item until that item leaves the source.
            var views = itemViews.GetOrCreateValue(itemsView);
            foreach (var stale in views.Keys.Except(source).ToList())
            {
                itemsView.RemoveLogicalChild(views[stale]);
                views.Remove(stale);
            }
            foreach (var item in source)
            {
                if (item == null)
                {
                    continue;
                }
                if (!views.TryGetValue(item, out var view))
                {
                    var template = itemsView.ItemTemplate;
                    if (template is DataTemplateSelector selector)
                    {
                        template = selector.SelectTemplate(item, itemsView);
                    }
                    view = template?.CreateContent() as View ?? new Label { Text = item.ToString() };
                    view.BindingContext = item;
                    itemsView.AddLogicalChild(view);
                    views[item] = view;
                }
                if (!view.IsVisible)
                {
                    continue;
                }
                items.Add(new ScreenItem
                {
                    Kind = "row",
                    Text = Summary(view),
                    Element = view,
                    Items = itemsView,
                    RowItem = item,
                    Nested = nested,
                    Tappable = true,
                    LongPressable = LongPressCommands(view).Any(),
                });
                foreach (var child in Children(view))
                {
                    Walk(child, items, true);
                }
            }
            if (itemsView is StructuredItemsView structuredFooter)
            {
                WalkHeaderFooter(structuredFooter.Footer, structuredFooter.FooterTemplate, items, nested);
            }
        }

        private static string CellText(Cell cell)
        {
            switch (cell)
            {
                case ImageCell image:
                    return Join(image.Text, image.Detail);
                case TextCell text:
                    return Join(text.Text, text.Detail);
                case SwitchCell toggle:
                    return Join(toggle.Text, toggle.On ? "on" : "off");
                case EntryCell entry:
                    return Join(entry.Label, entry.Text);
                case ViewCell viewCell:
                    return viewCell.View == null ? "" : Summary(viewCell.View);
                default:
                    return cell?.BindingContext?.ToString() ?? "";
            }
        }

        /// <summary>The visible text inside a view: labels, button texts and entry contents.</summary>
        public static string Summary(Element e)
        {
            var parts = new List<string>();
            Gather(e, parts);
            return Join(parts.ToArray());
        }

        private static void Gather(Element e, List<string> parts)
        {
            if (e is VisualElement ve && !ve.IsVisible)
            {
                return;
            }
            switch (e)
            {
                case Label label:
                    parts.Add(LabelText(label));
                    return;
                case Button button:
                    parts.Add(button.Text);
                    return;
                case Entry entry:
                    parts.Add(entry.IsPassword ? Mask(entry.Text) : entry.Text);
                    return;
                case Editor editor:
                    parts.Add(editor.Text);
                    return;
                case Switch toggle:
                    parts.Add(toggle.IsToggled ? "on" : "off");
                    return;
            }
            foreach (var child in Children(e))
            {
                Gather(child, parts);
            }
        }

        public static string LabelText(Label label)
        {
            if (label.FormattedText != null)
            {
                return string.Concat(label.FormattedText.Spans.Select(s => s.Text));
            }
            return label.Text ?? "";
        }

        private static string InputText(string text, bool password, string placeholder)
        {
            var shown = password ? Mask(text) : text;
            var result = Quote(shown ?? "");
            if (!string.IsNullOrEmpty(placeholder))
            {
                result += " placeholder " + Quote(placeholder);
            }
            return result;
        }

        private static string Mask(string text) => string.IsNullOrEmpty(text) ? text : new string('•', text.Length);

        private static string Quote(string s) => "\"" + s + "\"";

        private static string Join(params string[] parts) =>
            string.Join(" | ", parts.Where(p => !string.IsNullOrWhiteSpace(p)).Select(p => p.Replace("\r", " ").Replace("\n", " ").Trim()));

        public static bool HasTap(Element e) =>
            e is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any();

        public static PropertyInfo CommandProperty(Element e)
        {
            var p = e.GetType().GetProperty("Command", BindingFlags.Public | BindingFlags.Instance);
            return p != null && typeof(ICommand).IsAssignableFrom(p.PropertyType) ? p : null;
        }

        private static PropertyInfo TextProperty(Element e)
        {
            var p = e.GetType().GetProperty("Text", BindingFlags.Public | BindingFlags.Instance);
            return p != null && p.PropertyType == typeof(string) ? p : null;
        }

        /// <summary>
        /// The commands that the effects on an element run on a long press: each effect's class
        /// declares attached command properties (e.g. LongPressedEffect.Command) whose values are
        /// set on the element, with an optional CommandParameter beside them.
        /// </summary>
        public static IEnumerable<(ICommand command, object parameter)> LongPressCommands(Element e)
        {
            foreach (var effect in e.Effects)
            {
                var fields = effect.GetType().GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
                var parameterProperty = fields.Where(f => f.Name == "CommandParameterProperty").Select(f => f.GetValue(null)).OfType<BindableProperty>().FirstOrDefault();
                foreach (var property in fields.Select(f => f.GetValue(null)).OfType<BindableProperty>())
                {
                    if (typeof(ICommand).IsAssignableFrom(property.ReturnType) && e.GetValue(property) is ICommand command)
                    {
                        yield return (command, parameterProperty == null ? null : e.GetValue(parameterProperty));
                    }
                }
            }
        }
    }
}
