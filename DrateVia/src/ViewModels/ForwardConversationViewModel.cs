/*
 * Lets the user pick an online agent and forward the current conversation to them. The
 * conversation arrives as the navigation parameter in ViewModelInit, which keeps it and loads the
 * online agents for it from the injected IConversations service. That list feeds both the bound
 * OnlineAgents collection and the AgentsCount label. Tapping an agent sends that agent's id, with
 * the stored conversation, to the service. Success shows a banner, logs an analytics event and
 * navigates back; a failure shows an error banner and leaves the page open.
 */
using DrateVia.Analytics;
using DrateVia.Models;
using DrateVia.Resources;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace DrateVia.ViewModels
{
    public class ForwardConversationViewModel : BaseViewModel
    {
        /// <summary>
        /// Resolved once from the shared container in the constructor and used by both the agent
        /// lookup and the forward.
        /// </summary>
        private readonly IConversations conversationsAPI;
        /// <summary>
        /// Set in ViewModelInit. AgentTappedCommand sends it with the chosen agent, so
        /// ViewModelInit has to run before any agent is tapped.
        /// </summary>
        private ConversationCommonModel conversation;

        /// <summary>
        /// Starts as an empty list, so AgentsCount can be read before the lookup finishes or when
        /// the lookup reports no success.
        /// </summary>
        private List<OnlineAgentsModel.OnlineAgent> _onlineAgents = new List<OnlineAgentsModel.OnlineAgent>();

        public ForwardConversationViewModel()
        {
            conversationsAPI = Statics.InjectorContainer.GetInstance<IConversations>();

            NavigateBackCommand = new Command(async () => await NavigateBackCommandExecutor());
            // The command parameter is cast to string, so each agent item must bind its id as a
            // string. That id is what ForwardConversation receives.
            AgentTappedCommand = new Command(async (imId) => await AgentTappedCommandExecutor((string)imId));
        }

        public override Task ViewAppearingAsync()
        {
            AnalyticsTracker.TrackScreenView("Forward Conversation");
            return base.ViewAppearingAsync();
        }

        public override Task ViewDisappearing()
        {
            return base.ViewDisappearing();
        }

        public override async Task ViewModelInit(object parameters)
        {
            conversation = (ConversationCommonModel)parameters;
            try
            {
                OnlineAgentsModel onlineAgentsResult = await conversationsAPI.GetOnlineAgents(conversation);
                // When Success is false the current, initially empty list stays and no banner
                // appears. Only a thrown exception shows the error banner.
                if (onlineAgentsResult.Success)
                {
                    OnlineAgents = onlineAgentsResult.OnlineAgents;
                }
            }
            catch
            {
                ShowBanner(BannerType.Failure,
                           AppResources.forwardconversationpage_title,
                           AppResources.forwardconversationpage_error_message);
            }
        }

        ///////////////////////////////////////////////////////////////////////////////////////
        /// Navigate Back
        ///////////////////////////////////////////////////////////////////////////////////////
        public ICommand NavigateBackCommand { get; }
        private async Task NavigateBackCommandExecutor()
        {
            IsBusy = true;
            await NavigateBack();
            IsBusy = false;
        }

        ///////////////////////////////////////////////////////////////////////////////////////
        /// Agent Tapped Command
        ///////////////////////////////////////////////////////////////////////////////////////
        public ICommand AgentTappedCommand { get; }
        private async Task AgentTappedCommandExecutor(string imId)
        {
            IsBusy = true;
            // ForwardConversation sends the request without waiting for a reply. If it throws, the
            // error banner shows and the page stays open.
            try
            {
                conversationsAPI.ForwardConversation(conversation, imId);
            }
            catch
            {
                ShowBanner(BannerType.Failure,
                           AppResources.forwardconversationpage_title,
                           AppResources.forwardconversationpage_error_message);
                // Cleared here because the early return skips the reset at the end of the method.
                IsBusy = false;
                return;
            }
            ShowBanner(BannerType.Success,
                       AppResources.forwardconversationpage_title,
                       AppResources.forwardconversationpage_success_message);
            AnalyticsTracker.TrackEvent("Conversation Shared", "Forwarded chat conversation");
            await NavigateBack();
            // Cleared only after NavigateBack completes, so IsBusy stays set while the page is
            // being left.
            IsBusy = false;
        }

        /// <summary>
        /// Plain concatenation of the resource text and the count: with three agents it is the
        /// resource text followed directly by "3". The OnlineAgents setter raises a change for this
        /// property, so the label refreshes whenever a new list is assigned.
        /// </summary>
        public string AgentsCount => AppResources.forwardconversationpage_agents + OnlineAgents.Count;
        ///////////////////////////////////////////////////////////////////////////////////////
        /// Data Bindings
        ///////////////////////////////////////////////////////////////////////////////////////
        public List<OnlineAgentsModel.OnlineAgent> OnlineAgents { get => _onlineAgents; set { SetProperty(ref _onlineAgents, value); OnPropertyChanged(() => AgentsCount); } }
    }
}
