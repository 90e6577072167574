/*
 * Checks the derived flags and display text of the shared message model, each worked out from a
 * few set properties: the kind of message from its type and source, HTML stripping, the sender
 * label, the failed-send flag with its change notice, and image detection from the text.
 */
using System;
using System.Collections.Generic;
using Xunit;
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Models.Conversation;

namespace DrateVia.Tests.Common
{
    public class MessageEventCommonTests
    {
        [Fact]
        public void KindFollowsTypeAndSource()
        {
            var agentText = new MessageEventCommon { Type = MessageEventType.Text, Source = MessageSource.Agent };
            var visitorText = new MessageEventCommon { Type = MessageEventType.Text, Source = MessageSource.Visitor };
            var agentTransfer = new MessageEventCommon { Type = MessageEventType.Transfer, Source = MessageSource.Agent };
            var dateSeparator = new MessageEventCommon { Type = MessageEventType.DateSeperator };

            // Text from the agent or from the visitor counts as that person's message and not as a
            // system one.
            Assert.True(agentText.IsAgentMessage && !agentText.IsVisitorMessage && !agentText.IsSystemMessage);
            Assert.True(visitorText.IsVisitorMessage && !visitorText.IsAgentMessage && !visitorText.IsSystemMessage);
            // A transfer counts as a system message even though its source is the agent.
            Assert.True(agentTransfer.IsSystemMessage && !agentTransfer.IsAgentMessage);
            // A date separator is a kind of its own and is not counted as a system message.
            Assert.True(dateSeparator.IsDateSeperator && !dateSeparator.IsSystemMessage);
        }

        [Fact]
        public void TagsAreStrippedFromHtmlOnly()
        {
            // Tags are removed only when TextType is Html, and plain text keeps its angle brackets
            // as written.
            Assert.Equal("Hi there", new MessageEventCommon { Text = "<b>Hi</b> there", TextType = MessageTextType.Html }.TextWithoutHtml);
            Assert.Equal("<b>Hi</b>", new MessageEventCommon { Text = "<b>Hi</b>", TextType = MessageTextType.PlainText }.TextWithoutHtml);
        }

        [Fact]
        public void SenderLabelShowsAgentSendStateAndVisitorName()
        {
            var sent = new DateTime(2024, 3, 5, 14, 5, 0);
            var agent = new MessageEventCommon { Type = MessageEventType.Text, Source = MessageSource.Agent, DateSent = sent, SentMessageStatus = SentMessageStatusType.Failed };
            var visitor = new MessageEventCommon { Type = MessageEventType.Text, Source = MessageSource.Visitor, DateSent = sent, By = "Ann" };

            // The agent's label reads you, then the time, then the send state, here Failed; the
            // visitor's label puts the time first and the name from By after it.
            Assert.Equal($"you  ·  {agent.TimeSent} Failed", agent.TimeSentWithSender);
            Assert.Equal($"{visitor.TimeSent}  ·  Ann", visitor.TimeSentWithSender);
        }

        [Fact]
        public void FailedSendIsReportedAndRaisedForAgentText()
        {
            var message = new MessageEventCommon { Type = MessageEventType.Text, Source = MessageSource.Agent, SentMessageStatus = SentMessageStatusType.Sending };
            var raised = new List<string>();
            message.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            // Only the status changes, yet the test requires a PropertyChanged notice for
            // IsSendMessageFailed as well, so bound views can update.
            message.SentMessageStatus = SentMessageStatusType.Failed;

            Assert.True(message.IsSendMessageFailed);
            Assert.Contains("IsSendMessageFailed", raised);
            // The same Failed status on a visitor's message does not count as a failed send.
            Assert.False(new MessageEventCommon { Type = MessageEventType.Text, Source = MessageSource.Visitor, SentMessageStatus = SentMessageStatusType.Failed }.IsSendMessageFailed);
        }

        [Fact]
        public void ImageMessageIsAnImageAddressFromAPerson()
        {
            var image = new MessageEventCommon { Type = MessageEventType.Text, Source = MessageSource.Visitor, Text = "https://s3.example/photo.JPG" };

            // An image address from a visitor keeps its original letter case when used as the
            // image source.
            Assert.Equal("https://s3.example/photo.JPG", image.ImageMessageImageSource);
            // An address with a query string after the extension is not an image, and neither is
            // an image address in a system message.
            Assert.False(new MessageEventCommon { Type = MessageEventType.Text, Source = MessageSource.Visitor, Text = "https://s3.example/photo.jpg?x=1" }.IsImageMessage);
            Assert.False(new MessageEventCommon { Type = MessageEventType.SystemMessage, Source = MessageSource.System, Text = "https://s3.example/photo.jpg" }.IsImageMessage);
        }
    }
}
