/*
 * Keeps the state of one conversation screen: the message list, the draft text, the visitor typing
 * flag, and the header's icon, logo and colour. Every setter goes through
 * BaseViewModel.SetProperty, so bound views are told only when a value actually changes. The one
 * command clears ForceEditorToKeepKeyboardOpen, which the entry reads back two-way.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using Xamarin.Forms;

namespace DrateVia.ViewModels
{
    /// <summary>
    /// What ConversationPage binds, shared by a customer conversation and the support chat.
    /// </summary>
    public class BaseConversationViewModel : BaseViewModel
    {
        private bool _isSupportConversation;
        public bool IsSupportConversation { get => _isSupportConversation; set => SetProperty(ref _isSupportConversation, value); }

        /// <summary>
        /// Newest first: the list is drawn upside down.
        /// </summary>
        private ObservableCollection<MessageEventCommon> _messagesEvents = new ObservableCollection<MessageEventCommon>();
        /// <summary>
        /// Replacing the collection raises PropertyChanged for MessagesEvents; items added to or
        /// removed from the same instance are reported by the collection itself.
        /// </summary>
        public ObservableCollection<MessageEventCommon> MessagesEvents { get => _messagesEvents; set => SetProperty(ref _messagesEvents, value); }

        /// <summary>
        /// Starts empty instead of null, so the entry's bound text is never null before the first
        /// edit.
        /// </summary>
        private string _textToSend = string.Empty;
        public string TextToSend { get => _textToSend; set => SetProperty(ref _textToSend, value); }

        private bool _visitorIsTyping;
        public bool VisitorIsTyping { get => _visitorIsTyping; set => SetProperty(ref _visitorIsTyping, value); }

        private string _conversationTypeIconText;
        public string ConversationTypeIconText { get => _conversationTypeIconText; set => SetProperty(ref _conversationTypeIconText, value); }

        private string _conversationProfileImageBackgroundLogo;
        public string ConversationProfileImageBackgroundLogo { get => _conversationProfileImageBackgroundLogo; set => SetProperty(ref _conversationProfileImageBackgroundLogo, value); }

        /// <summary>
        /// Transparent until a conversation sets a colour, so no background shows by default.
        /// </summary>
        private Color _conversationProfileImageBackgroundColor = Color.Transparent;
        public Color ConversationProfileImageBackgroundColor { get => _conversationProfileImageBackgroundColor; set => SetProperty(ref _conversationProfileImageBackgroundColor, value); }

        /// <summary>
        /// Two-way with the message entry: true while it has focus.
        /// </summary>
        private bool _forceEditorToKeepKeyboardOpen;
        public bool ForceEditorToKeepKeyboardOpen { get => _forceEditorToKeepKeyboardOpen; set => SetProperty(ref _forceEditorToKeepKeyboardOpen, value); }

        public ICommand RemoveFocusFromEditorCommand { get; }

        public BaseConversationViewModel()
        {
            // Made once here and exposed without a setter, so bindings keep the same command for
            // the page's life.
            RemoveFocusFromEditorCommand = new Command(RemoveFocusFromEditorCommandExecutor);
        }

        /// <summary>
        /// Lets the keyboard close, as a tap on the messages does.
        /// </summary>
        protected void RemoveFocusFromEditorCommandExecutor()
        {
            // When focus is already gone, SetProperty raises nothing, so repeated taps cause no
            // extra notifications.
            ForceEditorToKeepKeyboardOpen = false;
        }
    }
}
