/*
 * Chat text entry that turns focus into a keep-keyboard-open request and runs a bound command when
 * input is completed. Focusing sets ForceKeyboardToStayOpen to true and unfocusing sets it to
 * false. Each change of that property raises KeyboardStatusUpdated carrying the matching flag for
 * subscribers. The Completed event runs CompletedCommand when the command allows it.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace DrateVia.Components
{
    public class ChatEntryWithSubmit : Entry
    {
        public static readonly BindableProperty ForceKeyboardToStayOpenProperty =
            BindableProperty.Create(
                nameof(ForceKeyboardToStayOpen),
                typeof(bool),
                typeof(ChatEntryWithSubmit),
                propertyChanged: (bindableObject, oldValue, newValue) =>
                {
                    var entry = bindableObject as ChatEntryWithSubmit;
                    // Both branches forward the new value unchanged, so subscribers see true on
                    // focus and false on unfocus; with no default given, the property starts as
                    // false.
                    if ((bool)newValue == true)
                    {
                        entry.KeyboardStatusUpdated?.Invoke(entry, new KeyboardStatusEventArgs() { KeyboardShouldStayOpen = true });
                    }
                    else
                    {
                        entry.KeyboardStatusUpdated?.Invoke(entry, new KeyboardStatusEventArgs() { KeyboardShouldStayOpen = false });
                    }
                });

        public bool ForceKeyboardToStayOpen
        {
            get { return (bool)GetValue(ForceKeyboardToStayOpenProperty); }
            set { SetValue(ForceKeyboardToStayOpenProperty, value); }
        }

        public event EventHandler<KeyboardStatusEventArgs> KeyboardStatusUpdated;

        public ChatEntryWithSubmit()
            : base()
        {
            Focused += ChatEntryWithSubmit_Focused;
            Unfocused += ChatEntryWithSubmit_Unfocused;
            Completed += ChatEntryWithSubmit_Completed;
            MaxLength = 4000; //https://developers.liveperson.com/conversational-cloud-sending-events-rich-content-message-length.html
        }

        public static readonly BindableProperty CompletedCommandProperty = BindableProperty.Create(nameof(CompletedCommand), typeof(ICommand), typeof(ChatEntryWithSubmit), null, BindingMode.TwoWay);

        public ICommand CompletedCommand
        {
            get => (ICommand)GetValue(CompletedCommandProperty);
            set => SetValue(CompletedCommandProperty, value);
        }

        private void ChatEntryWithSubmit_Completed(object sender, System.EventArgs e)
        {
            // A missing command makes this check pass, but Execute is also null-guarded, so
            // nothing runs; the command always receives a null parameter.
            if (CompletedCommand?.CanExecute(null) ?? true)
            {
                CompletedCommand?.Execute(null);
            }
        }

        private void ChatEntryWithSubmit_Unfocused(object sender, FocusEventArgs e)
        {
            ForceKeyboardToStayOpen = false;
        }

        private void ChatEntryWithSubmit_Focused(object sender, FocusEventArgs e)
        {
            ForceKeyboardToStayOpen = true;
        }
    }

    /// <summary>
    /// Carries the single flag sent with KeyboardStatusUpdated.
    /// </summary>
    public class KeyboardStatusEventArgs : EventArgs
    {
        public bool KeyboardShouldStayOpen { get; set; }
    }
}
