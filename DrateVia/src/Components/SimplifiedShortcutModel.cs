namespace DrateVia.Components
{
    /// <summary>
    /// One shortcut reply under its category. Two of them are equal when their categories are, so
    /// grouping the replies groups them by category.
    /// </summary>
    public class SimplifiedShortcutModel
    {
        public string Category { get; set; }
        public string Value { get; set; }

        public override bool Equals(object obj)
        {
            return obj is SimplifiedShortcutModel other && other.Category == Category;
        }

        public override int GetHashCode()
        {
            return Category?.GetHashCode() ?? 0;
        }
    }
}
