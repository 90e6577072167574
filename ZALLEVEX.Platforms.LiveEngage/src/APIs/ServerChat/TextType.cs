namespace ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat
{
	/// <summary>
	/// Text format of a chat event; plain is the default, so ChatEvent strips tags only from html.
	/// Declared here rather than in Models so that API.cs, which also imports Xamarin.Forms (with
	/// its own TextType), finds this one first.
	/// </summary>
	public enum TextType
	{
		plain,
		html
	}
}
