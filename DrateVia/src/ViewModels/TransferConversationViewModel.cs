/*
 * Lets the user hand a conversation over to another agent or department. ViewModelInit takes the
 * conversation passed as the navigation parameter and, depending on its transfer flags, fetches
 * the candidate agents and departments. Their counts are exposed as formatted labels. Tapping an
 * entry passes its integer id through the matching command to the conversations API. On success a
 * banner shows, the view navigates back and an analytics event is recorded; on failure only a
 * banner shows and the list stays open.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using DrateVia.Analytics;
using DrateVia.Helpers;
using DrateVia.Models;
using DrateVia.Resources;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using static ZALLEVEX.Platforms.Common.Models.Conversation.TransferAgentsModel;
using static ZALLEVEX.Platforms.Common.Models.Conversation.TransferDepartmentsModel;
using Xamarin.Forms;

namespace DrateVia.ViewModels
{
    public class TransferConversationViewModel: BaseViewModel
    {
        public ICommand NavigateBackCommand { get; }
        public ICommand AgentTappedCommand { get; }
        public ICommand DepartmentTappedCommand { get; }

        private readonly IConversations conversationsAPI;

        /// <summary>
        /// Set only in ViewModelInit, so the tap commands depend on initialization having run
        /// first.
        /// </summary>
        ConversationCommonModel conversation;

        /// <summary>
        /// Both lists start empty, so the count labels read zero before loading and when the
        /// conversation lacks that kind of transfer.
        /// </summary>
        List<TransferAgent> _transferAgents = new List<TransferAgent>();
        List<TransferDepartment> _transferDepartments = new List<TransferDepartment>();

        /// <summary>
        /// Derived from the list, so it changes only when the TransferAgents setter raises its
        /// notification.
        /// </summary>
        public string AgentsCount => string.Format(AppResources.transferconversationpage_agents, TransferAgents.Count);
        public string DepartmentsCount => string.Format(AppResources.transferconversationpage_departments, TransferDepartments.Count);

        public List<TransferAgent> TransferAgents
        {
            get { return _transferAgents; }
            set
            {
                SetProperty(ref _transferAgents, value);
                // Needed because the label is computed from the list; changing the list in place
                // would not refresh it.
                OnPropertyChanged(() => AgentsCount);
            }
        }

        public List<TransferDepartment> TransferDepartments
        {
            get { return _transferDepartments; }
            set
            {
                SetProperty(ref _transferDepartments, value);
                OnPropertyChanged(() => DepartmentsCount);
            }
        }

        public TransferConversationViewModel()
        {
            conversationsAPI = Statics.InjectorContainer.GetInstance<IConversations>();

            NavigateBackCommand = new Command(async () => await NavigateBackCommandExecutor());
            // The tap parameter is unboxed to int, so the binding must supply a boxed int or the
            // cast throws.
            AgentTappedCommand = new Command(async (agentId) => await AgentTappedCommandExecutor((int) agentId));
            DepartmentTappedCommand = new Command(async (departmentId) => await DepartmentTappedCommandExecutor((int)departmentId));
        }

        public override Task ViewAppearingAsync()
        {
            AnalyticsTracker.TrackScreenView("Transfer MTC");
            return base.ViewAppearingAsync();
        }

        public override Task ViewDisappearing()
        {
            return base.ViewDisappearing();
        }

        public override async Task ViewModelInit(object parameters)
        {
            // The parameter must be a ConversationCommonModel, or this cast throws.
            conversation = (ConversationCommonModel)parameters;

            // When unsupported the fetch is skipped and the empty list from the field initializer
            // remains.
            if (conversation.SupportsAgentTransfer)
            {
                // A new SettingsHelper supplies the AgentManager for each call.
                TransferAgents = (await conversationsAPI.GetTransferAgents(conversation, new SettingsHelper().AgentManager)).TransferAgents;
            }

            if (conversation.SupportsDepartmentTransfer)
            {
                TransferDepartments = (await conversationsAPI.GetTransferDepartments(conversation, new SettingsHelper().AgentManager)).TransferDepartments;
            }
        }

        private async Task NavigateBackCommandExecutor()
        {
            IsBusy = true;
            await NavigateBack();
            IsBusy = false;
        }

        private async Task AgentTappedCommandExecutor(int agentId)
        {
            IsBusy = true;

            // The result's Success flag alone picks the banner and whether the view closes.
            var transferResult = await conversationsAPI.TransferConversationToAgent(conversation, new SettingsHelper().AgentManager, agentId);

            if (transferResult.Success)
            {
                ShowBanner(BannerType.Success, AppResources.transferconversationpage_title, AppResources.transferconversationpage_transfer_agent_success, null, 3);
                // Navigation back happens only on success, so after a failure the user can pick
                // another agent.
                await NavigateBack();
                AnalyticsTracker.TrackEvent("Conversation Shared", "Transferred MTC Conversation");
            }
            else
            {
                ShowBanner(BannerType.Failure, AppResources.transferconversationpage_title, AppResources.transferconversationpage_transfer_agent_failure, null, 3);
            }

            // Reached after either branch.
            IsBusy = false;
        }

        /// <summary>
        /// Mirrors AgentTappedCommandExecutor, differing only in the API call and banner texts.
        /// </summary>
        private async Task DepartmentTappedCommandExecutor(int departmentId)
        {
            IsBusy = true;

            var transferResult = await conversationsAPI.TransferConversationToDepartment(conversation, new SettingsHelper().AgentManager, departmentId);

            if (transferResult.Success)
            {
                ShowBanner(BannerType.Success, AppResources.transferconversationpage_title, AppResources.transferconversationpage_transfer_department_success, null, 3);
                await NavigateBack();
                // The same event name as an agent transfer, so analytics cannot tell the two kinds
                // apart.
                AnalyticsTracker.TrackEvent("Conversation Shared", "Transferred MTC Conversation");
            }
            else
            {
                ShowBanner(BannerType.Failure, AppResources.transferconversationpage_title, AppResources.transferconversationpage_transfer_department_failure, null, 3);
            }

            IsBusy = false;
        }
    }
}
