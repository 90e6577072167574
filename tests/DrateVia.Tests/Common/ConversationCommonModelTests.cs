/*
 * Checks two derived values of the shared conversation model: LastMessageTime may only move
 * LastActivity later, never earlier, and VisitorInitials is built from the visitor's name.
 */
using System;
using Xunit;
using ZALLEVEX.Platforms.Common.Models.Conversation;

namespace DrateVia.Tests.Common
{
    public class ConversationCommonModelTests
    {
        [Fact]
        public void LastMessageTimeMovesLastActivityForwardOnly()
        {
            var now = new DateTime(2024, 3, 5, 14, 0, 0);
            var conversation = new ConversationCommonModel { LastActivity = now };

            // A message time five minutes earlier leaves LastActivity unchanged, and one five
            // minutes later replaces it.
            conversation.LastMessageTime = now.AddMinutes(-5);
            Assert.Equal(now, conversation.LastActivity);

            conversation.LastMessageTime = now.AddMinutes(5);
            Assert.Equal(now.AddMinutes(5), conversation.LastActivity);
        }

        /// <summary>
        /// The cases cover a hyphenated name with a suffix, a lower-case three-word name, a single
        /// word (one letter) and null (an empty string).
        /// </summary>
        [Theory]
        [InlineData("Ann-Marie Lee Jr.", "AL")]
        [InlineData("mary ann smith", "MS")]
        [InlineData("Ann", "A")]
        [InlineData(null, "")]
        public void VisitorInitials(string visitorName, string initials)
        {
            Assert.Equal(initials, new ConversationCommonModel { VisitorName = visitorName }.VisitorInitials);
        }
    }
}
