namespace DrateVia.Helpers
{
    public static class TranslateStringExtension
    {
        /// <summary>
        /// The code form of {helpers:Translate key}: the resource named by this key.
        /// </summary>
        public static string Translate(this string resourceName)
        {
            return new ResourceLookupHelper().LookupString(resourceName);
        }
    }
}
