namespace ZALLEVEX.Platforms.Common.Models.Conversation
{
    /// <summary>
    /// A text conversation the agent opens with a customer's mobile number for one of the
    /// agent's merchants. The fields are those of the StartTextConversation request.
    /// </summary>
    public class StartTextConversationRequestModel
    {
        public string MobileNumber { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }
        public string Text { get; set; }
        public int MerchantId { get; set; }
    }
}
