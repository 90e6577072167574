namespace ZALLEVEX.Platforms.Common.Enums
{
    /// <summary>
    /// How a message's text is written. PlainText must stay the zero value: TextWithoutHtml
    /// strips tags from every other type.
    /// Callers' names: Normal -> PlainText.
    /// </summary>
    public enum MessageTextType
    {
        PlainText,
        Html
    }
}
