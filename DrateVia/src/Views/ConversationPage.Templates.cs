namespace DrateVia.Views
{
    public partial class ConversationPage
    {
        /// <summary>
        /// Makes one message row (CreateMessageCell) for each message of the list.
        /// </summary>
        class MessageTemplateLoader
        {
            public ConversationPage root;
            public object[] parentValues;

            public object LoadDataTemplate() => root.CreateMessageCell();
        }
    }
}
