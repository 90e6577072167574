using System.Collections.Generic;

namespace ZALLEVEX.Platforms.Common.Models.Conversation
{
    /// <summary>
    /// One category of canned replies. A new model holds an empty list, so an empty result can be
    /// walked like a full one.
    /// </summary>
    public class ShortcutModel
    {
        public string Category { get; set; }
        public List<Shortcut> Shortcuts { get; set; } = new List<Shortcut>();

        public class Shortcut
        {
            public string Value { get; set; }
        }
    }
}
