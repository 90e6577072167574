/*
 * Closed conversation row for the lite UI; it adds nothing to BaseLiteUIConversationModel.
 */
namespace DrateVia.Models.LiteUIConversationModels
{
    public class ClosedConversationModel : BaseLiteUIConversationModel
    {
    }
}
