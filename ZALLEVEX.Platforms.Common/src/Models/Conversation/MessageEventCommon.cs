/*
 * Represents one chat message or event for data-bound views and derives the display values a view
 * binds to. Type, Source, TextType and Text decide which of the kinds agent, visitor, date
 * separator or system applies, whether the text is an image link, and the timestamp line.
 * DateSent, Source and SentMessageStatus notify through SetProperty and also announce the computed
 * properties built from them. Other properties, including Type and Text, change without notice, so
 * values derived from them refresh only when one of the notifying properties is set.
 */
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Xamarin.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Text.RegularExpressions;

namespace ZALLEVEX.Platforms.Common.Models.Conversation
{
    public class MessageEventCommon: INotifyPropertyChanged
    {
        public string MessageId { get; set; }
        public int ConversationId { get; set; }
        /// <summary>
        /// Setting the date also announces TimeSent and TimeSentWithSender, both derived from it.
        /// </summary>
        public DateTime DateSent {
            get { return _dateSend; }
            set
            {
                SetProperty(ref _dateSend, value);
                OnPropertyChanged(() => TimeSent);
                OnPropertyChanged(() => TimeSentWithSender);
            }
        }
        private DateTime _dateSend;

        public string DateSentFormatted { get; set; }
        public string TimeSent
        {
            // Formatted in the current culture; 14:05 gives "2:05 PM".
            get { return DateSent.ToString("h:mm tt"); }
        }

        public MessageEventType Type { get; set; }
        public MessageTextType TextType { get; set; }
        public string Text { get; set; }
        public string By { get; set; }
        public MessageSource Source {
            get { return _messageSource; }
            set
            {
                SetProperty(ref _messageSource, value);
                OnPropertyChanged(() => TimeSentWithSender);
            }
        }
        private MessageSource _messageSource;

        public string SystemMessageId { get; set; }
        public string SubType { get; set; }
        public ChatStateCommon State { get; set; }

        public bool IsRead { get; set; }

        /// <summary>
        /// Any TextType other than the enum default is treated as markup and has every tag removed,
        /// so "&lt;b&gt;Hi&lt;/b&gt;" gives "Hi"; Text must be non-null on that path, since
        /// Regex.Replace does not accept null input.
        /// </summary>
        public string TextWithoutHtml
        {
            get
            {
                if (this.TextType != default(MessageTextType))
                {
                    return Regex.Replace(Text, "<[^>]*>", string.Empty);
                }

                return Text;
            }
        }
        
        public string TimeSentWithSender {
            get{
                // For an agent message at 14:05 still sending this reads "you  ·  2:05 PM
                // Sending"; with any other send status the suffix is empty and a trailing space
                // remains. A visitor message reads the time, a dot, then By; any other source
                // gives the time alone.
                if (Source == MessageSource.Agent)
                {
                    var chatMessageStatus = string.Empty;
                    if (SentMessageStatus == SentMessageStatusType.Sending)
                    {
                        chatMessageStatus = "Sending";
                    }
                    else if (SentMessageStatus == SentMessageStatusType.Failed)
                    {
                        chatMessageStatus = "Failed";
                    }
                    return  $"you  ·  {TimeSent} {chatMessageStatus}";
                }
                else if (Source == MessageSource.Visitor)
                {
                    return TimeSent + "  ·  " + By;
                }

                return TimeSent;
            }
        }

        public bool NeedsDateLabel { get; set; }
        public bool IsAgentMessage
        {
            get
            {
                return this.Type == MessageEventType.Text && this.Source == MessageSource.Agent;
            }
        }
        public bool IsVisitorMessage
        {
            get
            {
                return this.Type == MessageEventType.Text && this.Source == MessageSource.Visitor;
            }
        }
        public bool IsDateSeperator
        {
            get { return this.Type == MessageEventType.DateSeperator; }
        }
        /// <summary>
        /// Anything not an agent or visitor text message and not a date separator counts as system,
        /// including text messages whose Source is neither agent nor visitor.
        /// </summary>
        public bool IsSystemMessage
        {
            get { return !IsAgentMessage && !IsVisitorMessage && !IsDateSeperator; }
        }

        /// <summary>
        /// True only for agent or visitor text whose raw Text starts with "http" and ends in .png,
        /// .jpg, .jpeg or .gif, compared case-insensitively under the current culture; any
        /// exception in the check yields false.
        /// </summary>
        public bool IsImageMessage
        {
            get
            {
                try
                {
                    return (IsAgentMessage || IsVisitorMessage) && Text != null && Text.StartsWith("http", StringComparison.CurrentCultureIgnoreCase) && (Text.EndsWith(".png", StringComparison.CurrentCultureIgnoreCase) || Text.EndsWith(".jpg", StringComparison.CurrentCultureIgnoreCase) || Text.EndsWith(".jpeg", StringComparison.CurrentCultureIgnoreCase) || Text.EndsWith(".gif", StringComparison.CurrentCultureIgnoreCase));
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns null for non-image messages; for images it returns the text with tags stripped.
        /// </summary>
        public string ImageMessageImageSource
        {
            get
            {
                if (!IsImageMessage)
                {
                    return null;
                }

                return TextWithoutHtml;
            }
        }

        /// <summary>
        /// Setting the status also announces TimeSentWithSender, whose agent suffix depends on it,
        /// and IsSendMessageFailed.
        /// </summary>
        public SentMessageStatusType SentMessageStatus
        {
            get { return _sentMessageStatus; }
            set
            {
                SetProperty(ref _sentMessageStatus, value);
                OnPropertyChanged(() => TimeSentWithSender);
                OnPropertyChanged(() => IsSendMessageFailed);
            }
        }
        private SentMessageStatusType _sentMessageStatus;

        /// <summary>
        /// Only agent text messages can report a failed send; a Failed status on any other kind
        /// returns false.
        /// </summary>
        public bool IsSendMessageFailed
        {
            get
            {
                return this.IsAgentMessage && this.SentMessageStatus == SentMessageStatusType.Failed;
            }
        }

        public int RetryAttempts { get; set; }
        
        //INotify
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        protected void OnPropertyChanged<TProperty>(Expression<Func<TProperty>> projection)
        {
            var args = new PropertyChangedEventArgs(projection.PropertyName());
            OnPropertyChanged(args.PropertyName);
        }
        /// <summary>
        /// The compiler fills propertyName with the calling setter's name. An equal value, by
        /// default equality, changes nothing and returns false; otherwise the field is stored,
        /// onChanged runs, then the event is raised.
        /// </summary>
        protected bool SetProperty<T>(ref T backingStore, T value,
            [global::System.Runtime.CompilerServices.CallerMemberName]string propertyName = "",
            Action onChanged = null)
        {
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }
    }
}
