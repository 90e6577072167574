using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DrateVia.Models.LiteUIConversationModels
{
    /// <summary>
    /// What every conversation list row shows.
    /// </summary>
    public class BaseLiteUIConversationModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public int ConversationId { get; set; }
        public string VisitorInitials { get; set; }
        public string VisitorName { get; set; }
        public string MerchantName { get; set; }
        public string MerchantLogoUrl { get; set; }

        /// <summary>
        /// The row shows the merchant's logo when there is one, else the visitor's initials.
        /// </summary>
        public bool ShowMerchantLogo => !string.IsNullOrEmpty(MerchantLogoUrl);

        protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "")
        {
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
            {
                return false;
            }
            backingStore = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
    }
}
