namespace ZALLEVEX.Platforms.Common.ExtensionMethods
{
    /// <summary>
    /// Home of the namespace the app imports (MainPage.Layout.cs); no caller uses an extension
    /// from it.
    /// </summary>
    public static class ExtensionMethods
    {
    }
}
