/*
 * Holds the state of one conversation for data-bound views: ids, routing and transfer flags,
 * provider, merchant and visitor details, shortcut texts and a summary of the latest message. Only
 * the properties with backing fields go through SetProperty and raise PropertyChanged; the
 * auto-properties change without notice, so bindings to them do not refresh. Setting Status also
 * announces StatusIsTerminated, and setting LastMessageTime can move LastActivity forward.
 * VisitorInitials is recomputed from VisitorName on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using ZALLEVEX.Xamarin.Helpers;
using ZALLEVEX.Platforms.Common.Enums;
using System.Text.RegularExpressions;

namespace ZALLEVEX.Platforms.Common.Models.Conversation
{
    public class ConversationCommonModel : INotifyPropertyChanged
    {
        public string HeaderId
        {
            get;set;
        }
        public string HeaderFrom
        {
            get;set;
        }

        public int ConversationId
        {
            get; set;
        }
        public ConversationTypeCommonEnum Type { get; set; }
        
        public bool IsConversationAnswered { get; set; }
        public DateTime LastActivity { get; set; }
        
        /// <summary>
        /// The second notification runs on every set, even when SetProperty found the value
        /// unchanged, because the dependent StatusIsTerminated has no setter of its own to raise
        /// it.
        /// </summary>
        public ConversationStatus Status {
            get { return _status; }
            set {
                SetProperty(ref _status, value);
                OnPropertyChanged(() => this.StatusIsTerminated);
            }
        }
        private ConversationStatus _status;

        public bool InitialTrascriptHasBeenLoaded { get; set; }

        //Last Message
        public string LastMessageText
        {
            get { return _lastMessageText; }
            set
            {
                SetProperty(ref _lastMessageText, value);
            }
        }
        /// <summary>
        /// Starts as "..." so a conversation with no message loaded yet still shows placeholder
        /// text.
        /// </summary>
        private string _lastMessageText = "...";

        public DateTime LastMessageTime
        {
            get { return _lastMessageTime; }
            // LastActivity only moves forward: a message time earlier than the current
            // LastActivity is stored here but leaves LastActivity as it was. LastActivity is an
            // auto-property, so this update raises no event.
            set
            {
                SetProperty(ref _lastMessageTime, value);
                if (value > LastActivity)
                {
                    LastActivity = value;
                }
            }
        }
        private DateTime _lastMessageTime = System.DateTime.MinValue;
        
        public DateTime LastInboundMessageDateTime {
            get { return _lastInboundMessageDateTime; }
            set {
                SetProperty(ref _lastInboundMessageDateTime, value);
            }
        }
        private DateTime _lastInboundMessageDateTime;
        
        public int UnreadMessageCount 
        {
            get { return _unreadMessageCount; }
            set {
                SetProperty(ref _unreadMessageCount, value);
            }
        }
        private int _unreadMessageCount;
        
        public string LastInboundMessageTimeCounter 
        {
            get { return _lastInboundMessageTimeCounter; }
            set {
                SetProperty(ref _lastInboundMessageTimeCounter, value);
            }
        }
        private string _lastInboundMessageTimeCounter;
        
        /// <summary>
        /// Computed from Status on each read; the Status setter raises its change notification.
        /// </summary>
        public bool StatusIsTerminated
        {
            get {
                return Status == ConversationStatus.Terminated;
            }
        }
        
        //This flag specifies wether this conversation was terminted by the consumer;
        public bool IsTerminatedByConsumer { get; set; }

        //This Group
        public int ProviderId { get;  set; }
        public string ProviderName { get;  set; }
        public string Logo { get;  set; }
        
        public int MerchantId { get; set; }
        public string MerchantName { get; set; }

        public int AgentId { get;  set; }

        //Visitor
        public int VisitorId { get;  set; }
        public string VisitorName { get;  set; }
        public string VisitorCity { get;  set; }
        public string VisitorState { get;  set; }
        public string VisitorCountry { get;  set; }
        public string VisitorTelephone { get;  set; }

        //Shortcut
        public string ShortcutPackage { get;  set; }
        public string ShortcutText1 { get;  set; }
        public string ShortcutText2 { get;  set; }
        public string ShortcutText3 { get;  set; }
        public string ShortcutText4 { get;  set; }
        public string ShortcutText5 { get;  set; }
        public string ShortcutText6 { get;  set; }
        public string ShortcutText7 { get;  set; }
        public string ShortcutText8 { get;  set; }
        public string ShortcutText9 { get;  set; }
        public string ShortcutText10 { get;  set; }
        public string ShortcutButton1 { get; set; }
        public string ShortcutButton2 { get; set; }
        public string ShortcutButton3 { get; set; }
        public string ShortcutButton4 { get; set; }
        public string ShortcutButton5 { get;  set; }
        public string ShortcutButton6 { get;  set; }
        public string ShortcutButton7 { get;  set; }
        public string ShortcutButton8 { get;  set; }
        public string ShortcutButton9 { get;  set; }
        public string ShortcutButton10 { get;  set; }

        //Origination and Channel
        public string Origination { get;  set; }
        public string Channel { get;  set; }

        //Designation
        public int Designation { get;  set; }

        //Derived Values
        public string VisitorInitials {
            // Null or empty names give an empty string.
            get {
                if (string.IsNullOrEmpty(VisitorName))
                {
                    return string.Empty;
                }

                // Drops punctuation, symbols, control characters and digits, so "Mary-Ann O'Neil
                // Jr." becomes "MaryAnn ONeil Jr".
                var initials = Regex.Replace(VisitorName, "[\\p{P}\\p{S}\\p{C}\\p{N}]+", string.Empty);
                // Turns each run of separator characters into one plain space.
                initials = Regex.Replace(initials, "\\p{Z}+", " ");
                initials = Regex.Replace(initials.Trim(), "\\s+(?:[JS]R|I{1,3}|I[VX]|VI{0,3})$", string.Empty, RegexOptions.IgnoreCase);
                // Keeps the first letter of the first word and the first letter of the last word,
                // allowing at most one middle word: "MaryAnn ONeil" gives "MO", "John Paul Smith"
                // gives "JS", "Cher" gives "C". With more words the pattern does not match, so the
                // cleaned name is left as is and cut to two characters below.
                initials = Regex.Replace(initials, @"^(\p{L})[^\s]*(?:\s+(?:\p{L}+\s+(?=\p{L}))?(?:(\p{L})\p{L}*)?)?$", "$1$2").Trim();
                if (initials.Length > 2)
                {
                    initials = initials.Substring(0, 2);
                }

                return initials.ToUpperInvariant();
            }
        }

        //Transfer Rules
        public bool SupportsAgentTransfer { get; set; }
        public bool SupportsDepartmentTransfer { get; set; }
        public bool SupportsInterMerchantTransfer { get; set; }
        
        //Artificial Intelligence (AI)
        public bool IsAssigned { get; set; }
        public bool IsClosed { get; set; }

        public ConsumerProfileModel ConsumerProfile { get; set; }

        //INotify
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the event to a local first so a subscriber removed between the null check and the
        /// call cannot leave a null delegate to invoke.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Lets a setter announce a dependent property by expression; the name comes from the
        /// PropertyName extension applied to the expression.
        /// </summary>
        protected void OnPropertyChanged<TProperty>(Expression<Func<TProperty>> projection)
        {
            var args = new PropertyChangedEventArgs(projection.PropertyName());
            OnPropertyChanged(args.PropertyName);
        }
        /// <summary>
        /// propertyName is filled by the compiler with the calling setter's name. Equal values, by
        /// the type's default equality, leave the field alone, skip onChanged and raise nothing,
        /// returning false; otherwise the field is stored, onChanged runs, then PropertyChanged
        /// fires.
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
