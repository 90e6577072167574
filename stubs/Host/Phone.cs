// Stands in for the phone that runs a Xamarin.Forms app (the Android head with Forms.Init and its
// activity): it sets up the platform services, runs the app's main loop, sends start, sleep and
// resume, shows alerts, action sheets and prompts on the console, and takes the user's touches as
// typed commands on stdin. It knows nothing of any one app; DrateViaHead.cs hands it the app.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Host
{
    public sealed class Phone
    {
        private const string AlertSignalName = "Xamarin.SendAlert";
        private const string ActionSheetSignalName = "Xamarin.ShowActionSheet";
        private const string PromptSignalName = "Xamarin.SendPrompt";

        /// <summary>
        /// Focus is set here by writing the read-only IsFocused property through its key, which is
        /// found by reflection. On a phone, the renderer sets it when the native control gains or
        /// loses focus, and there is no native control here.
        /// </summary>
        private static readonly BindablePropertyKey isFocusedKey = (BindablePropertyKey)typeof(VisualElement)
            .GetField("IsFocusedPropertyKey", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        private readonly MainLoop loop = new MainLoop();
        private readonly List<object> dialogs = new List<object>();
        private List<Page> shownChain = new List<Page>();
        private List<View> shownOverlays = new List<View>();
        private readonly HashSet<NavigationPage> hookedNavigation = new HashSet<NavigationPage>();
        private Application app;

        public Phone(Func<Application> createApp)
        {
            CreateApp = createApp;
        }

        public Func<Application> CreateApp { get; }

        /// <summary>Where the app's files live (isolated storage, Application.Properties).</summary>
        public string DataDirectory { get; set; } = Path.Combine(Path.GetTempPath(), "forms-host");

        /// <summary>Writes a `--pref key=value` argument to the app's preferences before it starts.</summary>
        public Action<string, string> SeedPreference { get; set; }

        /// <summary>Views shown above the page (popups, banners): listed first on the screen.</summary>
        public Func<IEnumerable<View>> Overlays { get; set; }

        /// <summary>Further commands (name → action on the rest of the line), run on the main thread.</summary>
        public Dictionary<string, Action<string>> Commands { get; } = new Dictionary<string, Action<string>>();

        public Application App => app;

        public MainLoop Loop => loop;

        public int Run(string[] args, TextReader input)
        {
            for (var i = 0; i < args.Length; i++)
            {
                if (args[i] == "--pref" && i + 1 < args.Length && args[i + 1].Contains("="))
                {
                    var pair = args[++i];
                    var eq = pair.IndexOf('=');
                    if (SeedPreference == null)
                    {
                        Console.WriteLine("[host] this app has no preferences to seed");
                        return 2;
                    }
                    SeedPreference(pair.Substring(0, eq), pair.Substring(eq + 1));
                    Console.WriteLine($"[host] preference {pair.Substring(0, eq)} = {pair.Substring(eq + 1)}");
                }
                else
                {
                    Console.WriteLine("[host] unknown argument " + args[i] + " (usage: [--pref key=value]..., commands on stdin)");
                    return 2;
                }
            }

            AppDomain.CurrentDomain.UnhandledException += (s, e) => Console.WriteLine("[crash] " + e.ExceptionObject);
            TaskScheduler.UnobservedTaskException += (s, e) =>
            {
                Console.WriteLine("[unobserved task exception] " + e.Exception.GetBaseException());
                e.SetObserved();
            };

            // A phone always has its app data folder, where the app keeps its own files (its log).
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create);
            Directory.CreateDirectory(DataDirectory);
            HostPropertiesStore.FilePath = Path.Combine(DataDirectory, "properties.json");
            Device.PlatformServices = new HostPlatformServices(loop, DataDirectory);
            Device.Info = new HostDeviceInfo();
            // This is always a phone here, whereas Forms.Init on Android picks Phone or Tablet
            // from the screen size.
            Device.SetIdiom(TargetIdiom.Phone);
            // This is always left to right here, whereas Forms.Init on Android takes the direction
            // from the device's layout settings.
            Device.SetFlowDirection(FlowDirection.LeftToRight);
            DependencyService.Register<ISystemResourcesProvider, HostSystemResources>();
            DependencyService.Register<IDeserializer, HostPropertiesStore>();
            // The Android platform answers these messages with native dialogs. Here each one is
            // only listed and printed, and its task stays pending until an `answer` or `back`
            // command sets its result.
            MessagingCenter.Subscribe<Page, AlertArguments>(this, AlertSignalName, (page, a) => ShowDialog(a));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, ActionSheetSignalName, (page, a) => ShowDialog(a));
            MessagingCenter.Subscribe<Page, PromptArguments>(this, PromptSignalName, (page, a) => ShowDialog(a));

            loop.AfterEach = CheckScreen;
            loop.Start();
            try
            {
                loop.InvokeAsync(() =>
                {
                    app = CreateApp();
                    Console.WriteLine("[app] start");
                    app.SendStart();
                }).GetAwaiter().GetResult();
            }
            catch (Exception e)
            {
                Console.WriteLine("[crash] the app failed to start: " + e);
                return 1;
            }
            Settle();

            var echo = Console.IsInputRedirected;
            string line;
            while ((line = input.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal))
                {
                    continue;
                }
                if (echo)
                {
                    Console.WriteLine("> " + line);
                }
                var space = line.IndexOf(' ');
                var verb = (space < 0 ? line : line.Substring(0, space)).ToLowerInvariant();
                var rest = space < 0 ? "" : line.Substring(space + 1).Trim();
                if (verb == "quit")
                {
                    break;
                }
                if (verb == "wait")
                {
                    if (!double.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
                    {
                        Console.WriteLine("[host] wait takes a number of seconds");
                        continue;
                    }
                    Thread.Sleep(TimeSpan.FromSeconds(seconds));
                    // Lets a task that failed unobserved in the meantime be reported.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    Settle();
                    continue;
                }
                try
                {
                    loop.InvokeAsync(() => Execute(verb, rest)).GetAwaiter().GetResult();
                }
                catch (Exception e)
                {
                    Console.WriteLine("[crash] " + e);
                }
                Settle();
            }
            Console.WriteLine("[host] quit");
            return 0;
        }

        private void Settle() => loop.WaitIdle(TimeSpan.FromMilliseconds(250), TimeSpan.FromSeconds(3));

        private void Execute(string verb, string rest)
        {
            switch (verb)
            {
                case "screen":
                    PrintScreen();
                    break;
                case "tap":
                    WithItem(rest, null, Tap);
                    break;
                case "longpress":
                    WithItem(rest, null, LongPress);
                    break;
                case "type":
                    {
                        var (selector, text) = SplitSelector(rest);
                        WithItem(selector, new[] { "entry", "editor", "search", "slider", "stepper", "time" }, item => TypeInto(item, text));
                        break;
                    }
                case "pick":
                    {
                        var (selector, text) = SplitSelector(rest);
                        WithItem(selector, new[] { "picker" }, item => Pick(item, text));
                        break;
                    }
                case "back":
                    Back();
                    break;
                case "refresh":
                    Refresh();
                    break;
                case "answer":
                    Answer(rest);
                    break;
                case "sleep":
                    Console.WriteLine("[app] sleep");
                    app.SendSleep();
                    break;
                case "resume":
                    Console.WriteLine("[app] resume");
                    app.SendResume();
                    break;
                default:
                    if (Commands.TryGetValue(verb, out var command))
                    {
                        command(rest);
                    }
                    else
                    {
                        Console.WriteLine("[host] unknown command " + verb + "; commands: screen, tap N|text, longpress N|text, type N text, pick N item, back, refresh, answer text, sleep, resume, wait seconds, quit"
                            + string.Concat(Commands.Keys.Select(k => ", " + k)));
                    }
                    break;
            }
        }

        #region Screen

        /// <summary>After each piece of main-thread work: pages get their platform, and a change of
        /// the page on display sends Disappearing/Appearing and is printed.</summary>
        private void CheckScreen()
        {
            if (app == null)
            {
                return;
            }
            foreach (var page in Screen.AllPages(app))
            {
                // What a renderer does when it takes the page: DisplayAlert and IsBusy wait for it.
                if (!page.IsPlatformEnabled)
                {
                    page.IsPlatformEnabled = true;
                }
                // As a renderer shows a pushed page while the push is under way, it appears before
                // PushAsync returns.
                if (page is NavigationPage navigation && hookedNavigation.Add(navigation))
                {
                    ((INavigationPageController)navigation).PushRequested += (s, e) => CheckScreen();
                }
            }
            var overlays = Overlays?.Invoke().ToList() ?? new List<View>();
            foreach (var overlay in overlays.Except(shownOverlays))
            {
                Console.WriteLine("[popup] " + Screen.Summary(overlay));
            }
            shownOverlays = overlays;

            var chain = Screen.PageChain(app);
            if (chain.SequenceEqual(shownChain))
            {
                return;
            }
            var old = shownChain;
            shownChain = chain;
            // Disappearing goes first to the pages that left the chain, from the deepest page
            // outward, and then Appearing goes to the newly added pages in chain order. A phone's
            // renderers send these per page as each one is shown or hidden, not by comparing page
            // lists.
            foreach (var page in Enumerable.Reverse(old).Where(p => !chain.Contains(p)))
            {
                page.SendDisappearing();
            }
            if (chain.Count > 0 && (old.Count == 0 || old.Last() != chain.Last()))
            {
                var modal = app.MainPage.Navigation.ModalStack.Count > 0 ? " (modal)" : "";
                Console.WriteLine("[page] " + Screen.Describe(chain.Last()) + modal);
            }
            foreach (var page in chain.Where(p => !old.Contains(p)))
            {
                page.SendAppearing();
            }
        }

        private void PrintScreen()
        {
            var chain = Screen.PageChain(app);
            if (chain.Count == 0)
            {
                Console.WriteLine("== (no page)");
                return;
            }
            var leaf = chain.Last();
            var modal = app.MainPage.Navigation.ModalStack.Count > 0 ? " (modal)" : "";
            var busy = chain.Any(p => p.IsBusy) ? " (busy)" : "";
            Console.WriteLine("== " + Screen.Describe(leaf) + modal + busy);
            foreach (var item in Screen.Collect(app, Overlays?.Invoke()))
            {
                Console.WriteLine(item);
            }
            lock (dialogs)
            {
                foreach (var dialog in dialogs)
                {
                    Console.WriteLine("    " + DescribeDialog(dialog));
                }
            }
        }

        private void WithItem(string selector, string[] preferredKinds, Action<ScreenItem> action)
        {
            var item = Find(selector, preferredKinds);
            if (item != null)
            {
                action(item);
            }
        }

        /// <summary>An item by its number on the screen, or by its text (exact first, then a part).</summary>
        private ScreenItem Find(string selector, string[] preferredKinds)
        {
            selector = Unquote(selector);
            if (string.IsNullOrEmpty(selector))
            {
                Console.WriteLine("[host] which one? give a number or a text from `screen`");
                return null;
            }
            var items = Screen.Collect(app, Overlays?.Invoke());
            if (int.TryParse(selector, out var number))
            {
                if (number >= 1 && number <= items.Count)
                {
                    return items[number - 1];
                }
                Console.WriteLine($"[host] no item {number} on the screen ({items.Count} items)");
                return null;
            }
            Func<ScreenItem, int> rank = i =>
                (preferredKinds != null && preferredKinds.Contains(i.Kind) ? 0 : 2) + (i.Tappable || i.LongPressable ? 0 : 1);
            string TextOf(ScreenItem i) => (i.Text ?? "").TrimStart('*', ' ');
            var match = items.Where(i => string.Equals(TextOf(i), selector, StringComparison.OrdinalIgnoreCase)).OrderBy(rank).FirstOrDefault()
                ?? items.Where(i => TextOf(i).IndexOf(selector, StringComparison.OrdinalIgnoreCase) >= 0).OrderBy(rank).FirstOrDefault();
            if (match == null)
            {
                Console.WriteLine("[host] nothing on the screen reads \"" + selector + "\"");
            }
            return match;
        }

        private static (string selector, string text) SplitSelector(string rest)
        {
            if (rest.StartsWith("\"", StringComparison.Ordinal))
            {
                var close = rest.IndexOf('"', 1);
                if (close > 0)
                {
                    return (rest.Substring(0, close + 1), rest.Substring(close + 1).Trim());
                }
            }
            var space = rest.IndexOf(' ');
            return space < 0 ? (rest, "") : (rest.Substring(0, space), rest.Substring(space + 1));
        }

        private static string Unquote(string s)
        {
            s = (s ?? "").Trim();
            return s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"' ? s.Substring(1, s.Length - 2) : s;
        }

        #endregion

        #region Touches

        private void Tap(ScreenItem item)
        {
            Console.WriteLine("[tap] " + item.Kind + " " + item.Text);
            switch (item.Kind)
            {
                case "tab":
                    item.Tabs.CurrentPage = item.TabPage;
                    return;
                case "toolbar":
                    if (((MenuItem)item.Element).IsEnabled)
                    {
                        ((IMenuItemController)item.Element).Activate();
                    }
                    return;
                case "row":
                    TapRow(item);
                    return;
            }

            if (item.Element is VisualElement visual && !visual.IsEnabled)
            {
                Console.WriteLine("[tap] it is disabled: nothing happens");
                return;
            }

            switch (item.Element)
            {
                case Button button:
                    var controller = (IButtonController)button;
                    controller.SendPressed();
                    controller.SendReleased();
                    controller.SendClicked();
                    return;
                case ImageButton imageButton:
                    var imageController = (IButtonController)imageButton;
                    imageController.SendPressed();
                    imageController.SendReleased();
                    imageController.SendClicked();
                    return;
                case Switch toggle:
                    toggle.IsToggled = !toggle.IsToggled;
                    return;
                case CheckBox check:
                    check.IsChecked = !check.IsChecked;
                    return;
                case InputView _:
                case Picker _:
                    Focus((VisualElement)item.Element);
                    Console.WriteLine("[tap] focused; use `type` or `pick`");
                    return;
            }

            if (item.Kind == "button" && Screen.CommandProperty(item.Element) != null && !Screen.HasTap(item.Element))
            {
                // A library's button-like control: its own click if it has one, else its command.
                var sendClicked = item.Element.GetType().GetMethod("SendClicked", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
                if (sendClicked != null)
                {
                    sendClicked.Invoke(item.Element, null);
                }
                else
                {
                    var command = Screen.CommandProperty(item.Element).GetValue(item.Element) as System.Windows.Input.ICommand;
                    var parameter = item.Element.GetType().GetProperty("CommandParameter")?.GetValue(item.Element);
                    if (command != null && command.CanExecute(parameter))
                    {
                        command.Execute(parameter);
                    }
                }
                return;
            }

            TapElement(item.Element);
        }

        /// <summary>A touch on a view goes to the nearest view (itself or one around it) that
        /// listens for taps, or to the list row it is in.</summary>
        private void TapElement(Element element)
        {
            // Every tap recognizer on every span fires at once, because no touch point picks out
            // one span as it would on a phone.
            if (element is Label label && label.FormattedText != null)
            {
                var spanTaps = label.FormattedText.Spans.SelectMany(s => s.GestureRecognizers.OfType<TapGestureRecognizer>()).ToList();
                if (spanTaps.Count > 0)
                {
                    foreach (var tap in spanTaps)
                    {
                        tap.SendTapped(label);
                    }
                    return;
                }
            }
            for (var e = element; e != null && !(e is Page); e = e.Parent)
            {
                if (e is View view && Screen.HasTap(view))
                {
                    if (!view.IsEnabled)
                    {
                        Console.WriteLine("[tap] it is disabled: nothing happens");
                        return;
                    }
                    var taps = view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
                    // Recognizers that need two or more taps fire only when the view has no
                    // single-tap recognizer. They then fire after one simulated tap, where a phone
                    // would need the full count of taps.
                    var single = taps.Where(t => t.NumberOfTapsRequired <= 1).ToList();
                    foreach (var tap in single.Count > 0 ? single : taps)
                    {
                        tap.SendTapped(view);
                    }
                    return;
                }
                var row = RowOf(e);
                if (row != null)
                {
                    TapRow(row);
                    return;
                }
            }
            Console.WriteLine("[tap] nothing there listens for a tap");
        }

        private ScreenItem RowOf(Element e)
        {
            if (e.Parent is ListView list && e is Cell cell)
            {
                return Screen.Collect(app, Overlays?.Invoke()).FirstOrDefault(i => i.Cell == cell && i.List == list);
            }
            if (e.Parent is ItemsView items && e is View)
            {
                return Screen.Collect(app, Overlays?.Invoke()).FirstOrDefault(i => i.Element == e && i.Items == items);
            }
            return null;
        }

        private void TapRow(ScreenItem row)
        {
            if (row.Element is View view && Screen.HasTap(view))
            {
                // Every tap recognizer fires here, including ones that on a phone would need two
                // or more taps.
                foreach (var tap in view.GestureRecognizers.OfType<TapGestureRecognizer>())
                {
                    tap.SendTapped(view);
                }
                return;
            }
            if (row.List != null)
            {
                if (!row.Cell.IsEnabled || !row.List.IsEnabled)
                {
                    Console.WriteLine("[tap] the row is disabled: nothing happens");
                    return;
                }
                if (row.Group >= 0)
                {
                    row.List.NotifyRowTapped(row.Group, row.Index, row.Cell);
                }
                else
                {
                    row.List.NotifyRowTapped(row.Index, row.Cell);
                }
                return;
            }
            if (row.Items is SelectableItemsView selectable && selectable.SelectionMode != SelectionMode.None)
            {
                if (selectable.SelectionMode == SelectionMode.Multiple)
                {
                    if (!selectable.SelectedItems.Remove(row.RowItem))
                    {
                        selectable.SelectedItems.Add(row.RowItem);
                    }
                }
                else
                {
                    selectable.SelectedItem = row.RowItem;
                }
                return;
            }
            Console.WriteLine("[tap] the row does not react to taps");
        }

        private void LongPress(ScreenItem item)
        {
            Console.WriteLine("[longpress] " + item.Kind + " " + item.Text);
            for (var e = item.Element; e != null && !(e is Page); e = e.Parent)
            {
                var commands = Screen.LongPressCommands(e).ToList();
                if (commands.Count > 0)
                {
                    foreach (var (command, parameter) in commands)
                    {
                        if (command.CanExecute(parameter))
                        {
                            command.Execute(parameter);
                        }
                    }
                    return;
                }
                if (e is Cell cell && cell.ContextActions.Count > 0)
                {
                    Console.WriteLine("[longpress] context actions: " + string.Join(", ", cell.ContextActions.Select(a => a.Text)) + " (not offered by this host)");
                    return;
                }
            }
            Console.WriteLine("[longpress] nothing there listens for a long press");
        }

        private void TypeInto(ScreenItem item, string text)
        {
            switch (item.Element)
            {
                // The text arrives in one assignment between focus and unfocus. A phone keyboard
                // edits Text key by key, and its return key sends an Entry's Completed, which this
                // code never calls.
                case InputView input:
                    Focus(input);
                    input.Text = text;
                    Unfocus(input);
                    Console.WriteLine($"[type] {item.Kind} {item.Number}: \"{text}\"");
                    return;
                case Slider slider when double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value):
                    slider.Value = value;
                    return;
                case Stepper stepper when double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var step):
                    stepper.Value = step;
                    return;
                // TimeSpan.TryParse takes forms such as 14:30 in place of the phone's clock
                // dialog.
                case TimePicker picker when TimeSpan.TryParse(text, CultureInfo.InvariantCulture, out var time):
                    picker.Time = time;
                    Console.WriteLine($"[type] time {item.Number}: {picker.Time}");
                    return;
            }
            Console.WriteLine($"[host] item {item.Number} ({item.Kind}) takes no typing");
        }

        private void Pick(ScreenItem item, string text)
        {
            if (!(item.Element is Picker picker))
            {
                Console.WriteLine($"[host] item {item.Number} ({item.Kind}) is not a picker");
                return;
            }
            var index = picker.Items.ToList().FindIndex(i => string.Equals(i, text, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
            {
                index = picker.Items.ToList().FindIndex(i => i != null && i.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
            }
            if (index < 0)
            {
                Console.WriteLine($"[host] the picker has no \"{text}\"; items: {string.Join(", ", picker.Items)}");
                return;
            }
            Focus(picker);
            picker.SelectedIndex = index;
            Unfocus(picker);
            Console.WriteLine($"[pick] {picker.Items[index]}");
        }

        private static void Focus(VisualElement element) => element.SetValue(isFocusedKey, true);

        private static void Unfocus(VisualElement element) => element.SetValue(isFocusedKey, false);

        /// <summary>Pulls the list on the screen down as a finger does: it starts refreshing, which
        /// runs its refresh command.</summary>
        private void Refresh()
        {
            // Only the first ListView with pull to refresh is found; a RefreshView, which a phone
            // can also pull, is not looked for.
            var list = Screen.Visible(Screen.PageChain(app).Last()).OfType<ListView>().FirstOrDefault(l => l.IsPullToRefreshEnabled);
            if (list == null)
            {
                Console.WriteLine("[host] no list on the screen refreshes when pulled");
                return;
            }
            Console.WriteLine("[refresh] the list is pulled down");
            ((IListViewController)list).SendRefreshing();
        }

        private void Back()
        {
            lock (dialogs)
            {
                if (dialogs.Count > 0)
                {
                    // The back key closes an open dialog as its cancel would.
                    var dialog = dialogs.Last();
                    dialogs.Remove(dialog);
                    Console.WriteLine("[back] dialog dismissed");
                    switch (dialog)
                    {
                        case AlertArguments alert:
                            alert.SetResult(false);
                            break;
                        case ActionSheetArguments sheet:
                            sheet.SetResult(sheet.Cancel);
                            break;
                        case PromptArguments prompt:
                            prompt.SetResult(null);
                            break;
                    }
                    return;
                }
            }
            var modals = app.MainPage.Navigation.ModalStack;
            if (modals.Count > 0)
            {
                if (!modals[modals.Count - 1].SendBackButtonPressed())
                {
                    app.MainPage.Navigation.PopModalAsync();
                }
                return;
            }
            if (!app.MainPage.SendBackButtonPressed())
            {
                Console.WriteLine("[back] nothing to go back to: on a phone this would close the app");
            }
        }

        #endregion

        #region Dialogs

        private void ShowDialog(object dialog)
        {
            lock (dialogs)
            {
                dialogs.Add(dialog);
            }
            Console.WriteLine(DescribeDialog(dialog) + "  (answer with `answer <button>`)");
        }

        private static string DescribeDialog(object dialog)
        {
            string Buttons(params string[] buttons) => string.Join(" ", buttons.Where(b => b != null).Select(b => "[" + b + "]"));
            switch (dialog)
            {
                case AlertArguments a:
                    return $"[alert] {a.Title}: {a.Message}  {Buttons(a.Accept, a.Cancel)}";
                case ActionSheetArguments s:
                    return $"[action sheet] {s.Title}  {Buttons((s.Buttons ?? Enumerable.Empty<string>()).Concat(new[] { s.Destruction, s.Cancel }).ToArray())}";
                case PromptArguments p:
                    var hint = string.IsNullOrEmpty(p.Placeholder) ? "" : $" (placeholder \"{p.Placeholder}\")";
                    var initial = string.IsNullOrEmpty(p.InitialValue) ? "" : $" (initial \"{p.InitialValue}\")";
                    return $"[prompt] {p.Title}: {p.Message}{hint}{initial}  text, or {Buttons(p.Cancel)}";
                default:
                    return dialog.ToString();
            }
        }

        private void Answer(string text)
        {
            text = Unquote(text);
            object dialog;
            lock (dialogs)
            {
                dialog = dialogs.LastOrDefault();
            }
            if (dialog == null)
            {
                Console.WriteLine("[host] no alert, action sheet or prompt is open");
                return;
            }
            bool Is(string button) => button != null && string.Equals(button, text, StringComparison.OrdinalIgnoreCase);
            switch (dialog)
            {
                case AlertArguments alert:
                    if (!Is(alert.Accept) && !Is(alert.Cancel))
                    {
                        Console.WriteLine("[host] the alert's buttons are " + DescribeDialog(alert));
                        return;
                    }
                    Close(dialog);
                    alert.SetResult(Is(alert.Accept));
                    break;
                case ActionSheetArguments sheet:
                    var choice = (sheet.Buttons ?? Enumerable.Empty<string>()).Concat(new[] { sheet.Destruction, sheet.Cancel }).FirstOrDefault(Is);
                    if (choice == null)
                    {
                        Console.WriteLine("[host] the action sheet's buttons are " + DescribeDialog(sheet));
                        return;
                    }
                    Close(dialog);
                    sheet.SetResult(choice);
                    break;
                case PromptArguments prompt:
                    Close(dialog);
                    // No MaxLength is applied, as the phone's input box would apply it. Any text
                    // other than the Cancel button's becomes the answer, so there is no separate
                    // OK button to press.
                    prompt.SetResult(Is(prompt.Cancel) ? null : text);
                    break;
            }
            Console.WriteLine("[answer] " + text);
        }

        private void Close(object dialog)
        {
            lock (dialogs)
            {
                dialogs.Remove(dialog);
            }
        }

        #endregion
    }
}
