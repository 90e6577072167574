namespace ZALLEVEX.Platforms.Common.Enums
{
    /// <summary>
    /// Who a message comes from. None is first, so entries that come from nobody (date
    /// separators, chat-state updates) need not set it.
    /// Callers' names: agent, Left -> Agent; visitor, Consumer, Client, Right -> Visitor.
    /// </summary>
    public enum MessageSource
    {
        None,
        Agent,
        Visitor,
        System
    }
}
