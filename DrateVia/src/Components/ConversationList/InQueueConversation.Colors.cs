/*
 * Gives InQueueConversation two bindable colours: black by default for the main row text and grey
 * for the merchant name. Both are one-way, so values flow from a binding or style into the control
 * and never back.
 */
using Xamarin.Forms;

namespace DrateVia.Components.ConversationList
{
    public partial class InQueueConversation
    {
        /// <summary>
        /// Colours of the row's texts: the visitor and last message, and the merchant's name.
        /// </summary>
        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(InQueueConversation), Color.Black, BindingMode.OneWay);
        public static readonly BindableProperty MerchantNameTextColorProperty =
            BindableProperty.Create(nameof(MerchantNameTextColor), typeof(Color), typeof(InQueueConversation), Color.Gray, BindingMode.OneWay);

        /// <summary>
        /// Plain wrappers over the bindable properties, so XAML setters, bindings and code all set
        /// the same stored value.
        /// </summary>
        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        public Color MerchantNameTextColor
        {
            get => (Color)GetValue(MerchantNameTextColorProperty);
            set => SetValue(MerchantNameTextColorProperty, value);
        }
    }
}
