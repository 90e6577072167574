/*
 * Routes incoming push notification payloads by their "payloadType" value to handlers that show
 * in-app banners, turn on the logging setting, or lead to a conversation. HandleNotification
 * handles types that act whether or not the user tapped the notification first, then returns for
 * untapped ones, so the MTC and async message types only act on taps. The conversation handlers
 * run on Task.Run and wait three seconds after a tap. They treat a null Statics.CurrentAgent as
 * logged out, refresh the IConversations list, then show a banner on the current BasePage of the
 * root NavigationPage. A banner's action runs later, only when the user taps it, and it rereads
 * shared state at that time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DrateVia.Analytics;
using DrateVia.Models;
using DrateVia.Resources;
using DrateVia.ViewModels;
using DrateVia.Views;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using Xamarin.Forms;

namespace DrateVia.Handlers
{
    /// for handling notifcation data
    public class PushHandler
    {
        /// <summary>
        /// These are the payloadType values the two switches match on, compared as exact,
        /// case-sensitive strings.
        /// </summary>
        private const string LoginAlertTypeName = "loginAlert";
        private const string ConversationStartTypeName = "conversationStart";
        private const string MTCMessageTypeName = "mtcMessage";
        private const string AsyncMessageTypeName = "asyncConversationMessage";
        private const string NudgeTypeName = "nudge";
        private const string EnableRobustLogging = "enableRobustLogging";

        // Connect
        private const string SupportMessage = "supportMessage";
        private const string SupportMessageStatus = "supportMessageStatus";
        // Connect

        public void HandleNotification(IDictionary<string, string> noficationData, bool fromPressedNotification)
        {
            var additionalInfo = new Dictionary<string, string>();
            foreach (var item in noficationData)
            {
                additionalInfo.Add(item.Key, item.Value);
            }

            // Dictionary.Add throws ArgumentException if the payload already has this key, and
            // this line sits outside the try below, so that exception reaches the caller.
            additionalInfo.Add("FromPressedNotification", fromPressedNotification.ToString());

            AnalyticsTracker.DebugEvent($"PushHandler.HandleNotification");
            AnalyticsTracker.DebugEvent($"PushHandler.HandleNotification", new Dictionary<string, string>
            {
                { "fromPressedNotification", fromPressedNotification.ToString() }
            });
            try
            {
                // The indexer throws KeyNotFoundException when the payload has no payloadType; the
                // catch below logs and reports it, and no handler runs.
                var payloadType = noficationData["payloadType"];

                AnalyticsTracker.DebugEvent($"PushHandler.HandleNotification", new Dictionary<string, string>
                {
                    { "payloadType", payloadType }
                });

                // This first switch covers types that act whether or not the notification was
                // tapped; MTC and async message types fall to default here and are handled after
                // the tap check.
                switch (payloadType)
                {
                    case LoginAlertTypeName:
                        HandleLoginAlertPush(noficationData, fromPressedNotification);
                        break;
                    case ConversationStartTypeName:
                        // Task.Run is not awaited, so HandleNotification returns at once, and
                        // exceptions thrown inside the task do not reach this method's catch.
                        Task.Run(async () => await HandleConversationStartPush(noficationData, fromPressedNotification));
                        break;
                    case NudgeTypeName:
                        HandleNudgePush(noficationData, fromPressedNotification);
                        break;
                    case EnableRobustLogging:
                        HandleEnableRobustLoggingPush(noficationData);
                        break;
                    // Connect
                    case SupportMessage:
                        HandleSupportMessage(noficationData, fromPressedNotification);
                        break;
                    case SupportMessageStatus:
                        HandleSupportMessageStatus(noficationData, fromPressedNotification);
                        break;
                    // Connect
                    default:
                        AnalyticsTracker.DebugEvent($"PushHandler.HandleNotification - not a known non tapped payloadType");
                        break;
                }

                // Untapped notifications stop here, so the message types below only act when the
                // user opened the notification.
                if (!fromPressedNotification)
                {
                    return;
                }

                // Both message types use the same handler and differ only in the conversation type
                // passed to it.
                switch (payloadType)
                {
                    case MTCMessageTypeName:
                        Task.Run(async () => await HandleStatelessMessagePush(noficationData, fromPressedNotification, ConversationTypeCommonEnum.MTC));
                        break;
                    case AsyncMessageTypeName:
                        Task.Run(async () => await HandleStatelessMessagePush(noficationData, fromPressedNotification, ConversationTypeCommonEnum.Async));
                        break;
                    default:
                        AnalyticsTracker.DebugEvent($"PushHandler.HandleNotification - not a known tapped payloadType");
                        break;
                }
            }
            catch (Exception e)
            {
                AnalyticsTracker.DebugEvent("PushHandler.HandleNotification Error", new Dictionary<string, string> { { "Message", e.Message } });
                // The raw notification data is attached to the reported error as its properties.
                Microsoft.AppCenter.Crashes.Crashes.TrackError(e, noficationData);
            }
        }

        private void HandleSupportMessage(IDictionary<string, string> noficationData, bool fromPressedNotification)
        {
        }

        private void HandleSupportMessageStatus(IDictionary<string, string> noficationData, bool fromPressedNotification)
        {
        }

        /// <summary>
        /// SettingsHelper writes straight to Preferences, so the flag persists after this handler
        /// returns and across launches.
        /// </summary>
        public void HandleEnableRobustLoggingPush(IDictionary<string, string> noficationData)
        {
            // From now on the file log records every event, for the logs page and "send logs".
            new Helpers.SettingsHelper().LoggingEnabled = true;
        }

        /// <summary>
        /// Runs only for tapped notifications. It waits, requires a logged-in agent, refreshes the
        /// conversation list, and shows a failure banner if the visit is unknown. Otherwise it
        /// shows a new-message banner whose tap opens that conversation.
        /// </summary>
        private async Task HandleStatelessMessagePush(IDictionary<string, string> noficationData, bool fromPressedNotification, ConversationTypeCommonEnum conversationType)
        {
            AnalyticsTracker.DebugEvent($"PushHandler.HandleStatelessMessagePush");
            if (!fromPressedNotification)
            {
                AnalyticsTracker.DebugEvent($"PushHandler.HandleStatelessMessagePush - not fromPressedNotification");
                return;
            }

            await Task.Delay(3000); //Rule 15.2 workaround - delay the pop to ensure push tap registers

            if (Statics.CurrentAgent == null)
            {
                AnalyticsTracker.DebugEvent($"PushHandler.HandleStatelessMessagePush - Not Logged In");
                return;
            }

            // When visitId does not parse, TryParse leaves 0, and the lookups below then search
            // for conversation 0.
            int.TryParse(noficationData["visitId"], out int visitId);

            // If the container returns null, the availability check is skipped and the new-message
            // banner is still shown.
            var conversationsAPI = Statics.InjectorContainer.GetInstance<IConversations>();
            if (conversationsAPI != null)
            {
                // The list is refreshed first so that a conversation started just before the push
                // can be found.
                await conversationsAPI.GetConversations();

                // If the conversation is not in our list of conversations, skip this notification
                if (!conversationsAPI.ConversationsList.Any(x => x.ConversationId == visitId))
                {
                    AnalyticsTracker.DebugEvent($"PushHandler.HandleStatelessMessagePush - Conversation not available", new Dictionary<string, string>
                    {
                        {"VisitId", visitId.ToString() }
                    });

                    // Both "as" casts yield null if MainPage is not a NavigationPage or its
                    // current page is not a BasePage, and ShowBanner would then throw
                    // NullReferenceException.
                    var bp = (Application.Current.MainPage as NavigationPage).CurrentPage as BasePage;
                    bp.ShowBanner(BannerType.Failure, AppResources.bannernotifications_inboundconversations_title, AppResources.bannernotifications_conversation_not_available, null, 7);

                    return;
                }
            }

            var customerName = noficationData["customerName"];
            var isHot = false;
            // Designation is optional. For example, "1" or "2" gives a hot-lead banner, while "3",
            // a value that won't parse (which becomes 0), or a missing key gives the default
            // banner.
            if (noficationData.ContainsKey("designation"))
            {
                int.TryParse(noficationData["designation"], out int designation);
                isHot = designation == 1 || designation == 2;
            }
            var bannerType = isHot ? BannerType.HotLead : BannerType.Default;
            var message = GetStatelessConversationMessage(customerName, visitId, isHot);
            // mainPage is captured by the banner action, and navigation later uses its
            // BindingContext as a BaseViewModel.
            var mainPage = (Application.Current.MainPage as NavigationPage).CurrentPage as BasePage;
            mainPage.ShowBanner(bannerType, AppResources.bannernotifications_newmessage, message, new Action(async () =>
            {
                AnalyticsTracker.DebugEvent($"PushHandler.HandleStatelessMessagePush - banner click");
                // Navigation is marshalled to the UI thread. The conversation is looked up again
                // at tap time, so nothing happens if it has left the list since the banner
                // appeared.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    var conversation = Statics.InjectorContainer.GetInstance<IConversations>()?.ConversationsList?.FirstOrDefault(x => x.ConversationId == visitId);
                    if (conversation != null)
                    {
                        await (mainPage.BindingContext as BaseViewModel).NavigateTo<ConversationViewModel>(conversation);
                    }
                });
            }), 7);
        }

        /// <summary>
        /// Unlike the message handler, this one also runs for untapped pushes; only tapped pushes
        /// wait and get the availability check. The incoming banner appears only while the app is
        /// in the foreground and the conversation list is not on screen.
        /// </summary>
        private async Task HandleConversationStartPush(IDictionary<string, string> noficationData, bool fromPressedNotification)
        {
            AnalyticsTracker.DebugEvent($"PushHandler.HandleConversationStartPush");
            if (fromPressedNotification)
            {
                AnalyticsTracker.DebugEvent($"PushHandler.HandleConversationStartPush - fromPressedNotification");
                await Task.Delay(3000); //Rule 15.2 workaround - delay the pop to ensure push tap registers
            }

            if (Statics.CurrentAgent == null)
            {
                AnalyticsTracker.DebugEvent($"PushHandler.HandleConversationStartPush - Not Logged In");
                return;
            }

            // This payload carries the visit id under "vid", not "visitId" as message payloads do.
            int.TryParse(noficationData["vid"], out int visitId);

            var conversationsAPI = Statics.InjectorContainer.GetInstance<IConversations>();
            if (conversationsAPI != null)
            {
                await conversationsAPI.GetConversations();

                // If the conversation is not in our list of conversations, skip this notification
                if (fromPressedNotification && !conversationsAPI.ConversationsList.Any(x => x.ConversationId == visitId))
                {
                    AnalyticsTracker.DebugEvent($"PushHandler.HandleConversationStartPush - Conversation not available", new Dictionary<string, string>
                    {
                        {"VisitId", visitId.ToString() }
                    });

                    var bp = (Application.Current.MainPage as NavigationPage).CurrentPage as BasePage;
                    bp.ShowBanner(BannerType.Failure, AppResources.bannernotifications_inboundconversations_title, AppResources.bannernotifications_conversation_not_available, null, 7);

                    return;
                }
            }

            // Only show this if not already in app
            if (!Statics.AppIsInBackground && !Statics.UserIsCurrentlyViewingConversationList)
            {
                var bp = (Application.Current.MainPage as NavigationPage).CurrentPage as BasePage;
                bp.ShowBanner(BannerType.Incoming, AppResources.bannernotifications_inboundconversations_title, AppResources.bannernotifications_inboundconversations_body, new Action(() =>
                {
                    // No matter which page they had open we pop back to the root page and reload conversation list            
                    AnalyticsTracker.DebugEvent($"PushHandler.HandleConversationStartPush - banner click");
                    // PopToRootAsync is not awaited; the banner action returns while the animated
                    // pop is still running.
                    Application.Current.MainPage.Navigation.PopToRootAsync(true);
                }), 7);
            }
        }

        /// <summary>
        /// Chooses the banner text from the shared conversation list. A known visit gives "new
        /// message", with the name if there is one. An unknown visit gives "new conversation" or
        /// "new hot lead", again with the name if there is one. With no IConversations instance, it
        /// uses the name-free texts.
        /// </summary>
        private string GetStatelessConversationMessage(string customerName, int visitId, bool isHotLead)
        {
            // A null or whitespace name becomes empty, so the format calls below never get null.
            var customer = !string.IsNullOrWhiteSpace(customerName) ? customerName : string.Empty;

            // If we aren't logged in, then just pop up default message
            var c = Statics.InjectorContainer.GetInstance<IConversations>();
            if (c == null)
            {
                if (!isHotLead)
                {
                    return AppResources.bannernotifications_newmessagingconversationfrom;
                }
                else
                {
                    return AppResources.bannernotifications_newhotlead;
                }
            }

            // ConversationsList is not null-checked here, unlike the banner action in
            // HandleStatelessMessagePush.
            var l = c.ConversationsList;
            if (l.Any(x => x.ConversationId == visitId))
            {
                if (string.IsNullOrWhiteSpace(customer))
                {
                    return AppResources.bannernotifications_newmessage;
                }
                else
                {
                    return string.Format(AppResources.bannernotifications_newmessagefrom, customer);
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(customer))
                {
                    return string.Format(isHotLead ? AppResources.bannernotifications_newhotleadfrom : AppResources.bannernotifications_newmessagingconversationfrom, customer);
                }
                else
                {
                    return !isHotLead ? AppResources.bannernotifications_newmessagingconversationfrom : AppResources.bannernotifications_newhotlead;
                }
            }
        }

        /// <summary>
        /// Only the exact string "1" counts as auto-login. A missing "autoLogin" key throws, and
        /// HandleNotification's catch handles it.
        /// </summary>
        private void HandleLoginAlertPush(IDictionary<string, string> noficationData, bool fromPressedNotification)
        {
            var autoLogin = noficationData["autoLogin"];

            ShowLoginAlert(fromPressedNotification, autoLogin == "1");
        }

        /// <summary>
        /// Nudge pushes take the same path as login alerts.
        /// </summary>
        private void HandleNudgePush(IDictionary<string, string> noficationData, bool fromPressedNotification)
        {
            var autoLogin = noficationData["autoLogin"];

            ShowLoginAlert(fromPressedNotification, autoLogin == "1");
        }

        // If we're already TTL ignore
        // Otherwise the banner is only shown when the notification wasn't tapped
        private void ShowLoginAlert(bool fromPressedNotification, bool autoLogin, string message = null)
        {
            // The agent counts as online only when its status is AvailabilityStatus.Online; with
            // no IAgent instance it is treated as offline and the banner can show.
            bool ttl = false;
            var x = Statics.InjectorContainer.GetInstance<IAgent>();
            if (x != null)
            {
                ttl = x.CurrentStatus == ZALLEVEX.Platforms.Common.Enums.AvailabilityStatus.Online;
            }

            if (!ttl)
            {
                // Only untapped notifications get the banner here; a tapped one does nothing.
                if (!fromPressedNotification)
                {
                    // Callers in this file pass no message, so the default "time to get online"
                    // text is used.
                    var msg = message ?? AppResources.bannernotifications_timetogetonline;

                    var mainPage = (Application.Current.MainPage as NavigationPage).CurrentPage as BasePage;
                    // The action is empty, so tapping the banner only dismisses it.
                    mainPage.ShowBanner(BannerType.Alarm, AppResources.bannernotifications_status_title, msg, new Action(() =>
                    {
                    }), 7);
                }
            }
        }
    }
}
