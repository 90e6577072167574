/*
 * Builds a new SimpleInjector container in Statics.InjectorContainer and registers three things:
 * the shared-resources helper, the server-chat API for the current environment and region, and the
 * app, agent and conversations implementations for Statics.CurrentPlatform. Each platform app is
 * handed the container so it can resolve its own dependencies. The shared-resources singleton is
 * then filled with localized relative-time strings and the app's primary colour. Platform,
 * environment and region in Statics must be set first, because the registrations and the API
 * instance are fixed from them.
 */
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.Models;
using ZALLEVEX.Platforms.Connect;
using ZALLEVEX.Platforms.LiveEngage;
using ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat;
using ZALLEVEX.Xamarin.Helpers;
using ZALLEVEX.Xamarin.Interfaces;
using DrateVia.Resources;

namespace DrateVia.Helpers
{
    public class InjectorContainerHelper
    {
        public void CreateContainerAndRegisterForCurrentPlatform()
        {
            // Replaces any earlier container outright, so nothing resolved from the previous one
            // carries over after a platform switch.
            Statics.InjectorContainer = new SimpleInjector.Container();
            Statics.InjectorContainer.RegisterSingleton<ISharedResourcesHelper, SharedResourcesHelper>();
            // Built once with the environment and region current at this moment. SwitchEnvironment
            // does not rebuild it unless this method runs again.
            Statics.InjectorContainer.RegisterInstance(new API(Statics.CurrentEnvironment, Statics.CurrentRegion));
            // With any other platform value, no IPlatformApp, IAgent or IConversations is
            // registered, and resolving them later would throw.
            if (Statics.CurrentPlatform == Platform.Connect)
            {
                Statics.InjectorContainer.RegisterSingleton<IPlatformApp, ZALLEVEX.Platforms.Connect.App>();
                Statics.InjectorContainer.RegisterSingleton<IAgent, ZALLEVEX.Platforms.Connect.Implementations.Agent>();
                Statics.InjectorContainer.RegisterSingleton<IConversations, ZALLEVEX.Platforms.Connect.Implementations.Conversations>();
                // Under Connect, a concrete LiveEngage App instance is registered as well (not as
                // IPlatformApp) and is also given the container.
                Statics.InjectorContainer.RegisterInstance(new ZALLEVEX.Platforms.LiveEngage.App());
                Statics.InjectorContainer.GetInstance<ZALLEVEX.Platforms.LiveEngage.App>()?.StoreContainer(Statics.InjectorContainer);
                Statics.InjectorContainer.GetInstance<IPlatformApp>()?.StoreContainer(Statics.InjectorContainer);
            }
            else if (Statics.CurrentPlatform == Platform.LiveEngage)
            {
                Statics.InjectorContainer.RegisterSingleton<IPlatformApp, ZALLEVEX.Platforms.LiveEngage.App>();
                Statics.InjectorContainer.RegisterSingleton<IAgent, ZALLEVEX.Platforms.LiveEngage.Implementations.Agent>();
                Statics.InjectorContainer.RegisterSingleton<IConversations, ZALLEVEX.Platforms.LiveEngage.Implementations.Conversations>();
                Statics.InjectorContainer.GetInstance<IPlatformApp>()?.StoreContainer(Statics.InjectorContainer);
            }
            // SimpleInjector locks a container on its first resolution. That is why every
            // registration comes before the GetInstance calls.
            var shared = Statics.InjectorContainer.GetInstance<ISharedResourcesHelper>();
            shared.AddString(ShareResourceItem.PrettyTimeMinutesAgo, AppResources.prettytime_minutesago);
            shared.AddString(ShareResourceItem.PrettyTimeNow, AppResources.prettytime_now);
            shared.AddString(ShareResourceItem.PrettyTimeToday, AppResources.prettytime_today);
            shared.AddString(ShareResourceItem.PrettyTimeYesterday, AppResources.prettytime_yesterday);
            // Needs the Forms Application and its "PrimaryColor" resource to exist already. The
            // value is cast to a Forms colour and then to System.Drawing.Color.
            shared.AddColor("PrimaryColor", (System.Drawing.Color)(Xamarin.Forms.Color)Xamarin.Forms.Application.Current.Resources["PrimaryColor"]);

        }
    }
}
