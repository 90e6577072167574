/*
 * Resolves Java class names from the com/elnonix packages to the managed wrapper types that stand
 * for them, with one string table per Java package. RegisterPackages hands TypeManager the list of
 * package names and one lookup delegate per name, written in the same order. Each lookup builds
 * its package's table on its first call and keeps it in a static field for later calls. It then
 * sends that table and the requested Java name through Lookup. Lookup asks
 * TypeManager.LookupTypeMapping for the managed type name and turns that name into a System.Type,
 * or returns null when no name comes back.
 */
namespace Java.Interop
{
	/// <summary>
	/// Maps the Java classes of the com/elnonix packages to their managed wrapper types. There
	/// is one table per Java package. A table is filled the first time its package is asked about,
	/// so packages the app never touches never allocate their strings.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Each field is null until its matching lookup method first runs, and from then on it
		/// holds that package's table; no code in this class sets one back to null. Every entry has
		/// the form "javaName:managedName". The Java half uses '/' between package parts and '$'
		/// before a nested class, and the managed half uses '.' between namespace parts and '/'
		/// before a nested type.
		/// </summary>
		static string[] package_com_elnonix_mappings;
		static string[] package_com_elnonix_actions_mappings;
		static string[] package_com_elnonix_actions_tags_mappings;
		static string[] package_com_elnonix_analytics_mappings;
		static string[] package_com_elnonix_automation_mappings;
		static string[] package_com_elnonix_google_mappings;
		/// <summary>
		/// The iam field and the six iam subpackage fields after it are filled independently, so
		/// resolving a banner class fills only the banner field and leaves this one null.
		/// </summary>
		static string[] package_com_elnonix_iam_mappings;
		static string[] package_com_elnonix_iam_banner_mappings;
		static string[] package_com_elnonix_iam_custom_mappings;
		static string[] package_com_elnonix_iam_fullscreen_mappings;
		static string[] package_com_elnonix_iam_html_mappings;
		static string[] package_com_elnonix_iam_modal_mappings;
		static string[] package_com_elnonix_iam_view_mappings;
		static string[] package_com_elnonix_job_mappings;
		static string[] package_com_elnonix_js_mappings;
		static string[] package_com_elnonix_json_mappings;
		static string[] package_com_elnonix_location_mappings;
		static string[] package_com_elnonix_messagecenter_mappings;
		/// <summary>
		/// The push and push/notifications tables are separate fields, so a push lookup fills only
		/// this one and the notifications field stays null until its own lookup runs.
		/// </summary>
		static string[] package_com_elnonix_push_mappings;
		static string[] package_com_elnonix_push_notifications_mappings;
		static string[] package_com_elnonix_richpush_mappings;
		static string[] package_com_elnonix_util_mappings;
		static string[] package_com_elnonix_wallet_mappings;
		static string[] package_com_elnonix_widget_mappings;

		/// <summary>
		/// Builds two arrays, one of package names and one of lookup delegates, and passes them to
		/// TypeManager in a single call. No mapping table is built here, so registering allocates
		/// only the two arrays and the delegates.
		/// </summary>
		public static void RegisterPackages ()
		{
			// Java package names here use '/' separators, the same form as the Java half of every
			// mapping entry below. Each name is a package prefix only; classes in subpackages such
			// as com/elnonix/iam/banner get their own row and their own lookup rather than
			// falling under com/elnonix/iam.
			var packages = new string[] {
				"com/elnonix",
				"com/elnonix/actions",
				"com/elnonix/actions/tags",
				"com/elnonix/analytics",
				"com/elnonix/automation",
				"com/elnonix/google",
				"com/elnonix/iam",
				"com/elnonix/iam/banner",
				"com/elnonix/iam/custom",
				"com/elnonix/iam/fullscreen",
				"com/elnonix/iam/html",
				"com/elnonix/iam/modal",
				"com/elnonix/iam/view",
				"com/elnonix/job",
				"com/elnonix/js",
				"com/elnonix/json",
				"com/elnonix/location",
				"com/elnonix/messagecenter",
				"com/elnonix/push",
				"com/elnonix/push/notifications",
				"com/elnonix/richpush",
				"com/elnonix/util",
				"com/elnonix/wallet",
				"com/elnonix/widget",
			};
			// Each element is a method group converted to a Converter<string, Type> delegate. The
			// order matches the package names above position by position; for example, the third
			// name, com/elnonix/actions/tags, sits beside lookup_com_elnonix_actions_tags_package.
			// A new package therefore needs a name and a lookup added at the same index, or the
			// two arrays fall out of step.
			var lookups = new global::System.Converter<string, global::System.Type>[] {
				lookup_com_elnonix_package,
				lookup_com_elnonix_actions_package,
				lookup_com_elnonix_actions_tags_package,
				lookup_com_elnonix_analytics_package,
				lookup_com_elnonix_automation_package,
				lookup_com_elnonix_google_package,
				lookup_com_elnonix_iam_package,
				lookup_com_elnonix_iam_banner_package,
				lookup_com_elnonix_iam_custom_package,
				lookup_com_elnonix_iam_fullscreen_package,
				lookup_com_elnonix_iam_html_package,
				lookup_com_elnonix_iam_modal_package,
				lookup_com_elnonix_iam_view_package,
				lookup_com_elnonix_job_package,
				lookup_com_elnonix_js_package,
				lookup_com_elnonix_json_package,
				lookup_com_elnonix_location_package,
				lookup_com_elnonix_messagecenter_package,
				lookup_com_elnonix_push_package,
				lookup_com_elnonix_push_notifications_package,
				lookup_com_elnonix_richpush_package,
				lookup_com_elnonix_util_package,
				lookup_com_elnonix_wallet_package,
				lookup_com_elnonix_widget_package,
			};
			// Only the names and delegates are handed over here; each table is created later, when
			// its lookup delegate is first invoked.
			TypeManager.RegisterPackages (packages, lookups);
		}

		/// <summary>
		/// Shared by every per-package lookup: mappings is that package's table and javaType is the
		/// Java name being resolved. For example, with the com/elnonix table and
		/// "com/elnonix/Logger", the entry "com/elnonix/Logger:ElnoNix.Logger" pairs that name with
		/// "ElnoNix.Logger", which is the string Type.GetType then resolves.
		/// </summary>
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			// The result is a managed type name as a string, not yet a Type; the table itself is
			// not changed by this call.
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java name with no entry stops here with null, which also keeps a null name away
			// from Type.GetType, since that method throws ArgumentNullException for null.
			if (managedType == null)
				return null;
			// The one-argument Type.GetType returns null instead of throwing when the name does
			// not resolve. A name with no assembly part, like every managed half in these tables,
			// is looked for only in the calling assembly and the core library.
			return global::System.Type.GetType (managedType);
		}

		/// <summary>
		/// Lookup for classes directly in com/elnonix. klass is the Java name in '/' form. The
		/// result is null for any name not listed below, including names from subpackages.
		/// </summary>
		static global::System.Type lookup_com_elnonix_package (string klass)
		{
			// The first call for a com/elnonix class allocates this table and later calls reuse
			// it. The check has no lock, so two first calls at once may each build an array; both
			// arrays hold the same entries, so whichever is kept serves.
			if (package_com_elnonix_mappings == null) {
				// Nesting can go several levels deep:
				// "com/elnonix/AlarmOperationScheduler$NougatScheduler$AlarmListener" pairs with
				// "ElnoNix.AlarmOperationScheduler/NougatScheduler/AlarmListener", three levels on
				// each side. Managed names in this table sit directly in the ElnoNix namespace
				// with no package segment.
				package_com_elnonix_mappings = new string[] {
					"com/elnonix/AirshipComponent:ElnoNix.AirshipComponent",
					"com/elnonix/AirshipConfigOptions:ElnoNix.AirshipConfigOptions",
					"com/elnonix/AirshipConfigOptions$Builder:ElnoNix.AirshipConfigOptions/Builder",
					"com/elnonix/AirshipExecutors:ElnoNix.AirshipExecutors",
					"com/elnonix/AirshipLoopers:ElnoNix.AirshipLoopers",
					"com/elnonix/AlarmOperationScheduler:ElnoNix.AlarmOperationScheduler",
					"com/elnonix/AlarmOperationScheduler$JellyBeanScheduler:ElnoNix.AlarmOperationScheduler/JellyBeanScheduler",
					"com/elnonix/AlarmOperationScheduler$NougatScheduler:ElnoNix.AlarmOperationScheduler/NougatScheduler",
					"com/elnonix/AlarmOperationScheduler$NougatScheduler$AlarmListener:ElnoNix.AlarmOperationScheduler/NougatScheduler/AlarmListener",
					"com/elnonix/ApplicationMetrics:ElnoNix.ApplicationMetrics",
					"com/elnonix/Autopilot:ElnoNix.Autopilot",
					"com/elnonix/BuildConfig:ElnoNix.BuildConfig",
					"com/elnonix/CancelableOperation:ElnoNix.CancelableOperation",
					"com/elnonix/ChannelCapture:ElnoNix.ChannelCapture",
					"com/elnonix/ChannelCaptureActivity:ElnoNix.ChannelCaptureActivity",
					"com/elnonix/Fonts:ElnoNix.Fonts",
					"com/elnonix/Logger:ElnoNix.Logger",
					"com/elnonix/LoggingCore:ElnoNix.LoggingCore",
					"com/elnonix/PendingResult:ElnoNix.PendingResult",
					"com/elnonix/PreferenceDataStore:ElnoNix.PreferenceDataStore",
					"com/elnonix/PreferenceDataStore$Preference:ElnoNix.PreferenceDataStore/Preference",
					"com/elnonix/UAirship:ElnoNix.UAirship",
					"com/elnonix/ElnoNixProvider:ElnoNix.ElnoNixProvider",
					"com/elnonix/ElnoNixProvider$DatabaseModel:ElnoNix.ElnoNixProvider/DatabaseModel",
					"com/elnonix/ElnoNixResolver:ElnoNix.ElnoNixResolver",
				};
			}
			// Returns Lookup's result unchanged. Only the string table is cached, never the
			// resolved Type, so each call for the same name repeats both the table search and
			// Type.GetType.
			return Lookup (package_com_elnonix_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/actions. Predicate classes nested in actions have their own
		/// entries, so each one resolves on its own.
		/// </summary>
		static global::System.Type lookup_com_elnonix_actions_package (string klass)
		{
			if (package_com_elnonix_actions_mappings == null) {
				// The Java segment actions becomes the capitalised managed namespace
				// ElnoNix.Actions, and each predicate is a nested type. For example,
				// "com/elnonix/actions/AddCustomEventAction$AddCustomEventActionPredicate" maps to
				// "ElnoNix.Actions.AddCustomEventAction/AddCustomEventActionPredicate".
				package_com_elnonix_actions_mappings = new string[] {
					"com/elnonix/actions/Action:ElnoNix.Actions.Action",
					"com/elnonix/actions/ActionArguments:ElnoNix.Actions.ActionArguments",
					"com/elnonix/actions/ActionRegistry:ElnoNix.Actions.ActionRegistry",
					"com/elnonix/actions/ActionRegistry$Entry:ElnoNix.Actions.ActionRegistry/Entry",
					"com/elnonix/actions/ActionResult:ElnoNix.Actions.ActionResult",
					"com/elnonix/actions/ActionRunRequest:ElnoNix.Actions.ActionRunRequest",
					"com/elnonix/actions/ActionRunRequest$ActionRunnable:ElnoNix.Actions.ActionRunRequest/ActionRunnable",
					"com/elnonix/actions/ActionRunRequestFactory:ElnoNix.Actions.ActionRunRequestFactory",
					"com/elnonix/actions/ActionValue:ElnoNix.Actions.ActionValue",
					"com/elnonix/actions/ActionValueException:ElnoNix.Actions.ActionValueException",
					"com/elnonix/actions/AddCustomEventAction:ElnoNix.Actions.AddCustomEventAction",
					"com/elnonix/actions/AddCustomEventAction$AddCustomEventActionPredicate:ElnoNix.Actions.AddCustomEventAction/AddCustomEventActionPredicate",
					"com/elnonix/actions/CancelSchedulesAction:ElnoNix.Actions.CancelSchedulesAction",
					"com/elnonix/actions/ChannelCaptureAction:ElnoNix.Actions.ChannelCaptureAction",
					"com/elnonix/actions/ClipboardAction:ElnoNix.Actions.ClipboardAction",
					"com/elnonix/actions/DeepLinkAction:ElnoNix.Actions.DeepLinkAction",
					"com/elnonix/actions/EnableFeatureAction:ElnoNix.Actions.EnableFeatureAction",
					"com/elnonix/actions/FetchDeviceInfoAction:ElnoNix.Actions.FetchDeviceInfoAction",
					"com/elnonix/actions/FetchDeviceInfoAction$FetchDeviceInfoPredicate:ElnoNix.Actions.FetchDeviceInfoAction/FetchDeviceInfoPredicate",
					"com/elnonix/actions/LandingPageAction:ElnoNix.Actions.LandingPageAction",
					"com/elnonix/actions/OpenExternalUrlAction:ElnoNix.Actions.OpenExternalUrlAction",
					"com/elnonix/actions/OpenRichPushInboxAction:ElnoNix.Actions.OpenRichPushInboxAction",
					"com/elnonix/actions/OverlayRichPushMessageAction:ElnoNix.Actions.OverlayRichPushMessageAction",
					"com/elnonix/actions/RateAppAction:ElnoNix.Actions.RateAppAction",
					"com/elnonix/actions/RateAppActivity:ElnoNix.Actions.RateAppActivity",
					"com/elnonix/actions/ScheduleAction:ElnoNix.Actions.ScheduleAction",
					"com/elnonix/actions/ShareAction:ElnoNix.Actions.ShareAction",
					"com/elnonix/actions/ToastAction:ElnoNix.Actions.ToastAction",
					"com/elnonix/actions/WalletAction:ElnoNix.Actions.WalletAction",
				};
			}
			// Classes of com/elnonix/actions/tags, such as AddTagsAction, have no entry in this
			// table even though their names begin with com/elnonix/actions/; they appear only in
			// the tags table.
			return Lookup (package_com_elnonix_actions_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/actions/tags. This is kept separate from the actions table
		/// because the runtime routes by the exact package prefix.
		/// </summary>
		static global::System.Type lookup_com_elnonix_actions_tags_package (string klass)
		{
			if (package_com_elnonix_actions_tags_mappings == null) {
				// Two package levels become two namespace parts, so
				// com/elnonix/actions/tags/AddTagsAction maps to
				// ElnoNix.Actions.Tags.AddTagsAction. Each of the two predicates is nested in its
				// own action, for example AddTagsAction/AddTagsPredicate.
				package_com_elnonix_actions_tags_mappings = new string[] {
					"com/elnonix/actions/tags/AddTagsAction:ElnoNix.Actions.Tags.AddTagsAction",
					"com/elnonix/actions/tags/AddTagsAction$AddTagsPredicate:ElnoNix.Actions.Tags.AddTagsAction/AddTagsPredicate",
					"com/elnonix/actions/tags/BaseTagsAction:ElnoNix.Actions.Tags.BaseTagsAction",
					"com/elnonix/actions/tags/RemoveTagsAction:ElnoNix.Actions.Tags.RemoveTagsAction",
					"com/elnonix/actions/tags/RemoveTagsAction$RemoveTagsPredicate:ElnoNix.Actions.Tags.RemoveTagsAction/RemoveTagsPredicate",
				};
			}
			return Lookup (package_com_elnonix_actions_tags_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/analytics.
		/// </summary>
		static global::System.Type lookup_com_elnonix_analytics_package (string klass)
		{
			if (package_com_elnonix_analytics_mappings == null) {
				// One Java class changes name on the managed side. com/elnonix/analytics/Analytics
				// maps to ElnoNix.Analytics.AnalyticsClass, and its nested Builder follows as
				// AnalyticsClass/Builder, so no entry names a managed type
				// ElnoNix.Analytics.Analytics. The other entries keep their Java class names.
				package_com_elnonix_analytics_mappings = new string[] {
					"com/elnonix/analytics/AccountEventTemplate:ElnoNix.Analytics.AccountEventTemplate",
					"com/elnonix/analytics/Analytics:ElnoNix.Analytics.AnalyticsClass",
					"com/elnonix/analytics/Analytics$Builder:ElnoNix.Analytics.AnalyticsClass/Builder",
					"com/elnonix/analytics/AssociatedIdentifiers:ElnoNix.Analytics.AssociatedIdentifiers",
					"com/elnonix/analytics/AssociatedIdentifiers$Editor:ElnoNix.Analytics.AssociatedIdentifiers/Editor",
					"com/elnonix/analytics/CustomEvent:ElnoNix.Analytics.CustomEvent",
					"com/elnonix/analytics/CustomEvent$Builder:ElnoNix.Analytics.CustomEvent/Builder",
					"com/elnonix/analytics/Event:ElnoNix.Analytics.Event",
					"com/elnonix/analytics/InstallReceiver:ElnoNix.Analytics.InstallReceiver",
					"com/elnonix/analytics/InteractiveNotificationEvent:ElnoNix.Analytics.InteractiveNotificationEvent",
					"com/elnonix/analytics/LocationEvent:ElnoNix.Analytics.LocationEvent",
					"com/elnonix/analytics/MediaEventTemplate:ElnoNix.Analytics.MediaEventTemplate",
					"com/elnonix/analytics/PushArrivedEvent:ElnoNix.Analytics.PushArrivedEvent",
					"com/elnonix/analytics/RetailEventTemplate:ElnoNix.Analytics.RetailEventTemplate",
				};
			}
			return Lookup (package_com_elnonix_analytics_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/automation.
		/// </summary>
		static global::System.Type lookup_com_elnonix_automation_package (string klass)
		{
			if (package_com_elnonix_automation_mappings == null) {
				// As with analytics, the Java class Automation maps to a managed AutomationClass
				// inside the ElnoNix.Automation namespace. AutomationEngine carries five nested
				// types, Builder, ScheduleExecutorCallback, ScheduleOperation, ScheduleRunnable
				// and TriggerUpdate, and Triggers carries six trigger builders. Each of these has
				// its own entry.
				package_com_elnonix_automation_mappings = new string[] {
					"com/elnonix/automation/ActionSchedule:ElnoNix.Automation.ActionSchedule",
					"com/elnonix/automation/ActionScheduleEdits:ElnoNix.Automation.ActionScheduleEdits",
					"com/elnonix/automation/ActionScheduleEdits$Builder:ElnoNix.Automation.ActionScheduleEdits/Builder",
					"com/elnonix/automation/ActionScheduleInfo:ElnoNix.Automation.ActionScheduleInfo",
					"com/elnonix/automation/ActionScheduleInfo$Builder:ElnoNix.Automation.ActionScheduleInfo/Builder",
					"com/elnonix/automation/Automation:ElnoNix.Automation.AutomationClass",
					"com/elnonix/automation/AutomationDataManager:ElnoNix.Automation.AutomationDataManager",
					"com/elnonix/automation/AutomationEngine:ElnoNix.Automation.AutomationEngine",
					"com/elnonix/automation/AutomationEngine$Builder:ElnoNix.Automation.AutomationEngine/Builder",
					"com/elnonix/automation/AutomationEngine$ScheduleExecutorCallback:ElnoNix.Automation.AutomationEngine/ScheduleExecutorCallback",
					"com/elnonix/automation/AutomationEngine$ScheduleOperation:ElnoNix.Automation.AutomationEngine/ScheduleOperation",
					"com/elnonix/automation/AutomationEngine$ScheduleRunnable:ElnoNix.Automation.AutomationEngine/ScheduleRunnable",
					"com/elnonix/automation/AutomationEngine$TriggerUpdate:ElnoNix.Automation.AutomationEngine/TriggerUpdate",
					"com/elnonix/automation/ParseScheduleException:ElnoNix.Automation.ParseScheduleException",
					"com/elnonix/automation/ScheduleDelay:ElnoNix.Automation.ScheduleDelay",
					"com/elnonix/automation/ScheduleDelay$Builder:ElnoNix.Automation.ScheduleDelay/Builder",
					"com/elnonix/automation/Trigger:ElnoNix.Automation.Trigger",
					"com/elnonix/automation/Triggers:ElnoNix.Automation.Triggers",
					"com/elnonix/automation/Triggers$ActiveSessionTriggerBuilder:ElnoNix.Automation.Triggers/ActiveSessionTriggerBuilder",
					"com/elnonix/automation/Triggers$CustomEventTriggerBuilder:ElnoNix.Automation.Triggers/CustomEventTriggerBuilder",
					"com/elnonix/automation/Triggers$LifeCycleTriggerBuilder:ElnoNix.Automation.Triggers/LifeCycleTriggerBuilder",
					"com/elnonix/automation/Triggers$RegionTriggerBuilder:ElnoNix.Automation.Triggers/RegionTriggerBuilder",
					"com/elnonix/automation/Triggers$ScreenTriggerBuilder:ElnoNix.Automation.Triggers/ScreenTriggerBuilder",
					"com/elnonix/automation/Triggers$VersionTriggerBuilder:ElnoNix.Automation.Triggers/VersionTriggerBuilder",
				};
			}
			// A name from another package, such as com/elnonix/analytics/Event, is looked up
			// against this table only if it reaches this delegate, and this table holds none of
			// that package's names.
			return Lookup (package_com_elnonix_automation_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/google. ErrorDialogFragment is nested in
		/// PlayServicesErrorActivity on both the Java and the managed side.
		/// </summary>
		static global::System.Type lookup_com_elnonix_google_package (string klass)
		{
			// A four-entry table that, like every other table here, is built on the first google
			// lookup and not rebuilt afterwards.
			if (package_com_elnonix_google_mappings == null) {
				package_com_elnonix_google_mappings = new string[] {
					"com/elnonix/google/GooglePlayServicesUtilWrapper:ElnoNix.Google.GooglePlayServicesUtilWrapper",
					"com/elnonix/google/PlayServicesErrorActivity:ElnoNix.Google.PlayServicesErrorActivity",
					"com/elnonix/google/PlayServicesErrorActivity$ErrorDialogFragment:ElnoNix.Google.PlayServicesErrorActivity/ErrorDialogFragment",
					"com/elnonix/google/PlayServicesUtils:ElnoNix.Google.PlayServicesUtils",
				};
			}
			return Lookup (package_com_elnonix_google_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/iam itself. Banner, custom, fullscreen, html, modal and view
		/// classes are handled by their own lookups, not this one.
		/// </summary>
		static global::System.Type lookup_com_elnonix_iam_package (string klass)
		{
			if (package_com_elnonix_iam_mappings == null) {
				// The Java segment iam becomes the managed namespace part Iam. Most data classes
				// here are paired with a nested Builder entry; for example,
				// "com/elnonix/iam/InAppMessage$Builder" maps to
				// "ElnoNix.Iam.InAppMessage/Builder". LegacyInAppMessage and InAppMessage are
				// separate classes with separate entries.
				package_com_elnonix_iam_mappings = new string[] {
					"com/elnonix/iam/Audience:ElnoNix.Iam.Audience",
					"com/elnonix/iam/Audience$Builder:ElnoNix.Iam.Audience/Builder",
					"com/elnonix/iam/AudienceChecks:ElnoNix.Iam.AudienceChecks",
					"com/elnonix/iam/ButtonInfo:ElnoNix.Iam.ButtonInfo",
					"com/elnonix/iam/ButtonInfo$Builder:ElnoNix.Iam.ButtonInfo/Builder",
					"com/elnonix/iam/DisplayCoordinator:ElnoNix.Iam.DisplayCoordinator",
					"com/elnonix/iam/DisplayHandler:ElnoNix.Iam.DisplayHandler",
					"com/elnonix/iam/ForegroundDisplayAdapter:ElnoNix.Iam.ForegroundDisplayAdapter",
					"com/elnonix/iam/InAppActionUtils:ElnoNix.Iam.InAppActionUtils",
					"com/elnonix/iam/InAppActivityMonitor:ElnoNix.Iam.InAppActivityMonitor",
					"com/elnonix/iam/InAppMessage:ElnoNix.Iam.InAppMessage",
					"com/elnonix/iam/InAppMessage$Builder:ElnoNix.Iam.InAppMessage/Builder",
					"com/elnonix/iam/InAppMessageActivity:ElnoNix.Iam.InAppMessageActivity",
					"com/elnonix/iam/InAppMessageManager:ElnoNix.Iam.InAppMessageManager",
					"com/elnonix/iam/InAppMessageManager$PrepareScheduleOperation:ElnoNix.Iam.InAppMessageManager/PrepareScheduleOperation",
					"com/elnonix/iam/InAppMessageSchedule:ElnoNix.Iam.InAppMessageSchedule",
					"com/elnonix/iam/InAppMessageScheduleEdits:ElnoNix.Iam.InAppMessageScheduleEdits",
					"com/elnonix/iam/InAppMessageScheduleEdits$Builder:ElnoNix.Iam.InAppMessageScheduleEdits/Builder",
					"com/elnonix/iam/InAppMessageScheduleInfo:ElnoNix.Iam.InAppMessageScheduleInfo",
					"com/elnonix/iam/InAppMessageScheduleInfo$Builder:ElnoNix.Iam.InAppMessageScheduleInfo/Builder",
					"com/elnonix/iam/LegacyInAppMessage:ElnoNix.Iam.LegacyInAppMessage",
					"com/elnonix/iam/LegacyInAppMessage$Builder:ElnoNix.Iam.LegacyInAppMessage/Builder",
					"com/elnonix/iam/LegacyInAppMessageManager:ElnoNix.Iam.LegacyInAppMessageManager",
					"com/elnonix/iam/MediaDisplayAdapter:ElnoNix.Iam.MediaDisplayAdapter",
					"com/elnonix/iam/MediaInfo:ElnoNix.Iam.MediaInfo",
					"com/elnonix/iam/MediaInfo$Builder:ElnoNix.Iam.MediaInfo/Builder",
					"com/elnonix/iam/ResolutionInfo:ElnoNix.Iam.ResolutionInfo",
					"com/elnonix/iam/TagSelector:ElnoNix.Iam.TagSelector",
					"com/elnonix/iam/TextInfo:ElnoNix.Iam.TextInfo",
					"com/elnonix/iam/TextInfo$Builder:ElnoNix.Iam.TextInfo/Builder",
				};
			}
			return Lookup (package_com_elnonix_iam_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/iam/banner.
		/// </summary>
		static global::System.Type lookup_com_elnonix_iam_banner_package (string klass)
		{
			if (package_com_elnonix_iam_banner_mappings == null) {
				// Timer here has the full name ElnoNix.Iam.Banner.Timer, and that
				// namespace-qualified name is what reaches Type.GetType, so it does not resolve to
				// System.Threading.Timer. BannerDismissLayout$ViewDragCallback and
				// BannerDisplayContent$Builder are the nested types in this table.
				package_com_elnonix_iam_banner_mappings = new string[] {
					"com/elnonix/iam/banner/BannerAdapter:ElnoNix.Iam.Banner.BannerAdapter",
					"com/elnonix/iam/banner/BannerAdapterFactory:ElnoNix.Iam.Banner.BannerAdapterFactory",
					"com/elnonix/iam/banner/BannerDismissLayout:ElnoNix.Iam.Banner.BannerDismissLayout",
					"com/elnonix/iam/banner/BannerDismissLayout$ViewDragCallback:ElnoNix.Iam.Banner.BannerDismissLayout/ViewDragCallback",
					"com/elnonix/iam/banner/BannerDisplayContent:ElnoNix.Iam.Banner.BannerDisplayContent",
					"com/elnonix/iam/banner/BannerDisplayContent$Builder:ElnoNix.Iam.Banner.BannerDisplayContent/Builder",
					"com/elnonix/iam/banner/BannerView:ElnoNix.Iam.Banner.BannerView",
					"com/elnonix/iam/banner/Timer:ElnoNix.Iam.Banner.Timer",
				};
			}
			return Lookup (package_com_elnonix_iam_banner_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/iam/custom.
		/// </summary>
		static global::System.Type lookup_com_elnonix_iam_custom_package (string klass)
		{
			if (package_com_elnonix_iam_custom_mappings == null) {
				// With a single entry, a name given to this lookup is either
				// com/elnonix/iam/custom/CustomDisplayContent or finds nothing in this table.
				package_com_elnonix_iam_custom_mappings = new string[] {
					"com/elnonix/iam/custom/CustomDisplayContent:ElnoNix.Iam.Custom.CustomDisplayContent",
				};
			}
			return Lookup (package_com_elnonix_iam_custom_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/iam/fullscreen. The Java package name is all lower case,
		/// while the managed namespace is FullScreen. Only the managed half of each entry uses that
		/// casing.
		/// </summary>
		static global::System.Type lookup_com_elnonix_iam_fullscreen_package (string klass)
		{
			if (package_com_elnonix_iam_fullscreen_mappings == null) {
				package_com_elnonix_iam_fullscreen_mappings = new string[] {
					"com/elnonix/iam/fullscreen/FullScreenActivity:ElnoNix.Iam.FullScreen.FullScreenActivity",
					"com/elnonix/iam/fullscreen/FullScreenAdapter:ElnoNix.Iam.FullScreen.FullScreenAdapter",
					"com/elnonix/iam/fullscreen/FullScreenAdapterFactory:ElnoNix.Iam.FullScreen.FullScreenAdapterFactory",
					"com/elnonix/iam/fullscreen/FullScreenDisplayContent:ElnoNix.Iam.FullScreen.FullScreenDisplayContent",
					"com/elnonix/iam/fullscreen/FullScreenDisplayContent$Builder:ElnoNix.Iam.FullScreen.FullScreenDisplayContent/Builder",
				};
			}
			return Lookup (package_com_elnonix_iam_fullscreen_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/iam/html.
		/// </summary>
		static global::System.Type lookup_com_elnonix_iam_html_package (string klass)
		{
			if (package_com_elnonix_iam_html_mappings == null) {
				// The Java segment html becomes Html, and HtmlDisplayContent$Builder is the only
				// nested type among the six entries.
				package_com_elnonix_iam_html_mappings = new string[] {
					"com/elnonix/iam/html/HtmlActivity:ElnoNix.Iam.Html.HtmlActivity",
					"com/elnonix/iam/html/HtmlAdapterFactory:ElnoNix.Iam.Html.HtmlAdapterFactory",
					"com/elnonix/iam/html/HtmlDisplayAdapter:ElnoNix.Iam.Html.HtmlDisplayAdapter",
					"com/elnonix/iam/html/HtmlDisplayContent:ElnoNix.Iam.Html.HtmlDisplayContent",
					"com/elnonix/iam/html/HtmlDisplayContent$Builder:ElnoNix.Iam.Html.HtmlDisplayContent/Builder",
					"com/elnonix/iam/html/HtmlWebViewClient:ElnoNix.Iam.Html.HtmlWebViewClient",
				};
			}
			return Lookup (package_com_elnonix_iam_html_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/iam/modal.
		/// </summary>
		static global::System.Type lookup_com_elnonix_iam_modal_package (string klass)
		{
			if (package_com_elnonix_iam_modal_mappings == null) {
				// ModalDisplayContent$Builder is the only nested type here; the other four entries
				// map class for class into ElnoNix.Iam.Modal.
				package_com_elnonix_iam_modal_mappings = new string[] {
					"com/elnonix/iam/modal/ModalActivity:ElnoNix.Iam.Modal.ModalActivity",
					"com/elnonix/iam/modal/ModalAdapter:ElnoNix.Iam.Modal.ModalAdapter",
					"com/elnonix/iam/modal/ModalAdapterFactory:ElnoNix.Iam.Modal.ModalAdapterFactory",
					"com/elnonix/iam/modal/ModalDisplayContent:ElnoNix.Iam.Modal.ModalDisplayContent",
					"com/elnonix/iam/modal/ModalDisplayContent$Builder:ElnoNix.Iam.Modal.ModalDisplayContent/Builder",
				};
			}
			return Lookup (package_com_elnonix_iam_modal_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/iam/view.
		/// </summary>
		static global::System.Type lookup_com_elnonix_iam_view_package (string klass)
		{
			if (package_com_elnonix_iam_view_mappings == null) {
				// Two classes in this table carry nested types. InAppViewUtils has
				// CenteredImageSpan and RemoveUnderlineSpan, and MediaView has MediaWebViewClient.
				// Each nested type has its own entry next to its outer class.
				package_com_elnonix_iam_view_mappings = new string[] {
					"com/elnonix/iam/view/BackgroundDrawableBuilder:ElnoNix.Iam.View.BackgroundDrawableBuilder",
					"com/elnonix/iam/view/BorderRadius:ElnoNix.Iam.View.BorderRadius",
					"com/elnonix/iam/view/BoundedFrameLayout:ElnoNix.Iam.View.BoundedFrameLayout",
					"com/elnonix/iam/view/BoundedLinearLayout:ElnoNix.Iam.View.BoundedLinearLayout",
					"com/elnonix/iam/view/InAppButtonLayout:ElnoNix.Iam.View.InAppButtonLayout",
					"com/elnonix/iam/view/InAppViewUtils:ElnoNix.Iam.View.InAppViewUtils",
					"com/elnonix/iam/view/InAppViewUtils$CenteredImageSpan:ElnoNix.Iam.View.InAppViewUtils/CenteredImageSpan",
					"com/elnonix/iam/view/InAppViewUtils$RemoveUnderlineSpan:ElnoNix.Iam.View.InAppViewUtils/RemoveUnderlineSpan",
					"com/elnonix/iam/view/MediaView:ElnoNix.Iam.View.MediaView",
					"com/elnonix/iam/view/MediaView$MediaWebViewClient:ElnoNix.Iam.View.MediaView/MediaWebViewClient",
				};
			}
			return Lookup (package_com_elnonix_iam_view_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/job.
		/// </summary>
		static global::System.Type lookup_com_elnonix_job_package (string klass)
		{
			if (package_com_elnonix_job_mappings == null) {
				// AirshipService$IncomingHandler and JobInfo$Builder are nested on both sides.
				// AndroidJobService keeps its Java name in ElnoNix.Job.
				package_com_elnonix_job_mappings = new string[] {
					"com/elnonix/job/AirshipService:ElnoNix.Job.AirshipService",
					"com/elnonix/job/AirshipService$IncomingHandler:ElnoNix.Job.AirshipService/IncomingHandler",
					"com/elnonix/job/AndroidJobService:ElnoNix.Job.AndroidJobService",
					"com/elnonix/job/JobInfo:ElnoNix.Job.JobInfo",
					"com/elnonix/job/JobInfo$Builder:ElnoNix.Job.JobInfo/Builder",
				};
			}
			return Lookup (package_com_elnonix_job_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/js. Entry and UriPattern are nested in Whitelist on both
		/// sides.
		/// </summary>
		static global::System.Type lookup_com_elnonix_js_package (string klass)
		{
			if (package_com_elnonix_js_mappings == null) {
				package_com_elnonix_js_mappings = new string[] {
					"com/elnonix/js/Whitelist:ElnoNix.Js.Whitelist",
					"com/elnonix/js/Whitelist$Entry:ElnoNix.Js.Whitelist/Entry",
					"com/elnonix/js/Whitelist$UriPattern:ElnoNix.Js.Whitelist/UriPattern",
				};
			}
			return Lookup (package_com_elnonix_js_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/json.
		/// </summary>
		static global::System.Type lookup_com_elnonix_json_package (string klass)
		{
			if (package_com_elnonix_json_mappings == null) {
				// JsonMap, JsonMatcher and JsonPredicate each have a nested Builder entry.
				// JsonValue, JsonList, ValueMatcher and JsonException are listed as plain classes.
				package_com_elnonix_json_mappings = new string[] {
					"com/elnonix/json/JsonException:ElnoNix.Json.JsonException",
					"com/elnonix/json/JsonList:ElnoNix.Json.JsonList",
					"com/elnonix/json/JsonMap:ElnoNix.Json.JsonMap",
					"com/elnonix/json/JsonMap$Builder:ElnoNix.Json.JsonMap/Builder",
					"com/elnonix/json/JsonMatcher:ElnoNix.Json.JsonMatcher",
					"com/elnonix/json/JsonMatcher$Builder:ElnoNix.Json.JsonMatcher/Builder",
					"com/elnonix/json/JsonPredicate:ElnoNix.Json.JsonPredicate",
					"com/elnonix/json/JsonPredicate$Builder:ElnoNix.Json.JsonPredicate/Builder",
					"com/elnonix/json/JsonValue:ElnoNix.Json.JsonValue",
					"com/elnonix/json/ValueMatcher:ElnoNix.Json.ValueMatcher",
				};
			}
			return Lookup (package_com_elnonix_json_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/location.
		/// </summary>
		static global::System.Type lookup_com_elnonix_location_package (string klass)
		{
			if (package_com_elnonix_location_mappings == null) {
				// LocationRequestOptions and RegionEvent each carry a nested Builder.
				// UALocationManager keeps its Java name unchanged under ElnoNix.Location.
				package_com_elnonix_location_mappings = new string[] {
					"com/elnonix/location/CircularRegion:ElnoNix.Location.CircularRegion",
					"com/elnonix/location/LocationReceiver:ElnoNix.Location.LocationReceiver",
					"com/elnonix/location/LocationRequestOptions:ElnoNix.Location.LocationRequestOptions",
					"com/elnonix/location/LocationRequestOptions$Builder:ElnoNix.Location.LocationRequestOptions/Builder",
					"com/elnonix/location/ProximityRegion:ElnoNix.Location.ProximityRegion",
					"com/elnonix/location/RegionEvent:ElnoNix.Location.RegionEvent",
					"com/elnonix/location/RegionEvent$Builder:ElnoNix.Location.RegionEvent/Builder",
					"com/elnonix/location/UALocationManager:ElnoNix.Location.UALocationManager",
				};
			}
			return Lookup (package_com_elnonix_location_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/messagecenter.
		/// </summary>
		static global::System.Type lookup_com_elnonix_messagecenter_package (string klass)
		{
			if (package_com_elnonix_messagecenter_mappings == null) {
				// The Java class MessageCenter maps to the managed MessageCenterClass, while its
				// namespace is ElnoNix.MessageCenter. Lookups must use the managed name as
				// written.
				package_com_elnonix_messagecenter_mappings = new string[] {
					"com/elnonix/messagecenter/DefaultMultiChoiceModeListener:ElnoNix.MessageCenter.DefaultMultiChoiceModeListener",
					"com/elnonix/messagecenter/MessageActivity:ElnoNix.MessageCenter.MessageActivity",
					"com/elnonix/messagecenter/MessageCenter:ElnoNix.MessageCenter.MessageCenterClass",
					"com/elnonix/messagecenter/MessageCenterActivity:ElnoNix.MessageCenter.MessageCenterActivity",
					"com/elnonix/messagecenter/MessageCenterFragment:ElnoNix.MessageCenter.MessageCenterFragment",
					"com/elnonix/messagecenter/MessageCenterFragment$NoMessageSelectedFragment:ElnoNix.MessageCenter.MessageCenterFragment/NoMessageSelectedFragment",
					"com/elnonix/messagecenter/MessageFragment:ElnoNix.MessageCenter.MessageFragment",
					"com/elnonix/messagecenter/MessageItemView:ElnoNix.MessageCenter.MessageItemView",
					"com/elnonix/messagecenter/MessageListFragment:ElnoNix.MessageCenter.MessageListFragment",
					"com/elnonix/messagecenter/MessageViewAdapter:ElnoNix.MessageCenter.MessageViewAdapter",
					"com/elnonix/messagecenter/ThemedActivity:ElnoNix.MessageCenter.ThemedActivity",
				};
			}
			return Lookup (package_com_elnonix_messagecenter_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/push. The notifications subpackage is handled separately.
		/// </summary>
		static global::System.Type lookup_com_elnonix_push_package (string klass)
		{
			if (package_com_elnonix_push_mappings == null) {
				// PushProvider$RegistrationException is the one entry in this table whose nesting
				// is flattened. Its managed name is the top-level
				// ElnoNix.Push.PushProviderRegistrationException, not
				// PushProvider/RegistrationException, and PushProvider itself has no entry. By
				// contrast, PushProviderBridge$ProcessPushRequest stays nested as
				// PushProviderBridge/ProcessPushRequest.
				package_com_elnonix_push_mappings = new string[] {
					"com/elnonix/push/NamedUser:ElnoNix.Push.NamedUser",
					"com/elnonix/push/NotificationActionButtonInfo:ElnoNix.Push.NotificationActionButtonInfo",
					"com/elnonix/push/NotificationInfo:ElnoNix.Push.NotificationInfo",
					"com/elnonix/push/NotificationProxyActivity:ElnoNix.Push.NotificationProxyActivity",
					"com/elnonix/push/NotificationProxyReceiver:ElnoNix.Push.NotificationProxyReceiver",
					"com/elnonix/push/PushManager:ElnoNix.Push.PushManager",
					"com/elnonix/push/PushMessage:ElnoNix.Push.PushMessage",
					"com/elnonix/push/PushProvider$RegistrationException:ElnoNix.Push.PushProviderRegistrationException",
					"com/elnonix/push/PushProviderBridge:ElnoNix.Push.PushProviderBridge",
					"com/elnonix/push/PushProviderBridge$ProcessPushRequest:ElnoNix.Push.PushProviderBridge/ProcessPushRequest",
					"com/elnonix/push/TagEditor:ElnoNix.Push.TagEditor",
					"com/elnonix/push/TagGroupRegistrar:ElnoNix.Push.TagGroupRegistrar",
					"com/elnonix/push/TagGroupsEditor:ElnoNix.Push.TagGroupsEditor",
					"com/elnonix/push/TagGroupsMutation:ElnoNix.Push.TagGroupsMutation",
				};
			}
			// Names under com/elnonix/push/notifications/ also begin with com/elnonix/push/, but
			// none of them has an entry in this table.
			return Lookup (package_com_elnonix_push_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/push/notifications.
		/// </summary>
		static global::System.Type lookup_com_elnonix_push_notifications_package (string klass)
		{
			if (package_com_elnonix_push_notifications_mappings == null) {
				// The Java segment notifications becomes Notifications, which gives the three-part
				// namespace ElnoNix.Push.Notifications. NotificationFactory$Result is the one
				// nested type here that is not a Builder.
				package_com_elnonix_push_notifications_mappings = new string[] {
					"com/elnonix/push/notifications/ActionsNotificationExtender:ElnoNix.Push.Notifications.ActionsNotificationExtender",
					"com/elnonix/push/notifications/AirshipNotificationProvider:ElnoNix.Push.Notifications.AirshipNotificationProvider",
					"com/elnonix/push/notifications/CustomLayoutNotificationFactory:ElnoNix.Push.Notifications.CustomLayoutNotificationFactory",
					"com/elnonix/push/notifications/CustomLayoutNotificationProvider:ElnoNix.Push.Notifications.CustomLayoutNotificationProvider",
					"com/elnonix/push/notifications/DefaultNotificationFactory:ElnoNix.Push.Notifications.DefaultNotificationFactory",
					"com/elnonix/push/notifications/LegacyNotificationFactoryProvider:ElnoNix.Push.Notifications.LegacyNotificationFactoryProvider",
					"com/elnonix/push/notifications/LocalizableRemoteInput:ElnoNix.Push.Notifications.LocalizableRemoteInput",
					"com/elnonix/push/notifications/LocalizableRemoteInput$Builder:ElnoNix.Push.Notifications.LocalizableRemoteInput/Builder",
					"com/elnonix/push/notifications/NotificationActionButton:ElnoNix.Push.Notifications.NotificationActionButton",
					"com/elnonix/push/notifications/NotificationActionButton$Builder:ElnoNix.Push.Notifications.NotificationActionButton/Builder",
					"com/elnonix/push/notifications/NotificationActionButtonGroup:ElnoNix.Push.Notifications.NotificationActionButtonGroup",
					"com/elnonix/push/notifications/NotificationActionButtonGroup$Builder:ElnoNix.Push.Notifications.NotificationActionButtonGroup/Builder",
					"com/elnonix/push/notifications/NotificationArguments:ElnoNix.Push.Notifications.NotificationArguments",
					"com/elnonix/push/notifications/NotificationArguments$Builder:ElnoNix.Push.Notifications.NotificationArguments/Builder",
					"com/elnonix/push/notifications/NotificationChannelCompat:ElnoNix.Push.Notifications.NotificationChannelCompat",
					"com/elnonix/push/notifications/NotificationChannelRegistry:ElnoNix.Push.Notifications.NotificationChannelRegistry",
					"com/elnonix/push/notifications/NotificationChannelRegistryDataManager:ElnoNix.Push.Notifications.NotificationChannelRegistryDataManager",
					"com/elnonix/push/notifications/NotificationChannelUtils:ElnoNix.Push.Notifications.NotificationChannelUtils",
					"com/elnonix/push/notifications/NotificationFactory:ElnoNix.Push.Notifications.NotificationFactory",
					"com/elnonix/push/notifications/NotificationFactory$Result:ElnoNix.Push.Notifications.NotificationFactory/Result",
					"com/elnonix/push/notifications/NotificationResult:ElnoNix.Push.Notifications.NotificationResult",
					"com/elnonix/push/notifications/PublicNotificationExtender:ElnoNix.Push.Notifications.PublicNotificationExtender",
					"com/elnonix/push/notifications/StyleNotificationExtender:ElnoNix.Push.Notifications.StyleNotificationExtender",
					"com/elnonix/push/notifications/WearableNotificationExtender:ElnoNix.Push.Notifications.WearableNotificationExtender",
				};
			}
			return Lookup (package_com_elnonix_push_notifications_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/richpush.
		/// </summary>
		static global::System.Type lookup_com_elnonix_richpush_package (string klass)
		{
			if (package_com_elnonix_richpush_mappings == null) {
				// The Java segment richpush becomes RichPush. RichPushInbox has two nested types,
				// PendingFetchMessagesCallback and SentAtRichPushMessageComparator, and each has
				// its own entry.
				package_com_elnonix_richpush_mappings = new string[] {
					"com/elnonix/richpush/RichPushDataManager:ElnoNix.RichPush.RichPushDataManager",
					"com/elnonix/richpush/RichPushInbox:ElnoNix.RichPush.RichPushInbox",
					"com/elnonix/richpush/RichPushInbox$PendingFetchMessagesCallback:ElnoNix.RichPush.RichPushInbox/PendingFetchMessagesCallback",
					"com/elnonix/richpush/RichPushInbox$SentAtRichPushMessageComparator:ElnoNix.RichPush.RichPushInbox/SentAtRichPushMessageComparator",
					"com/elnonix/richpush/RichPushMessage:ElnoNix.RichPush.RichPushMessage",
					"com/elnonix/richpush/RichPushTable:ElnoNix.RichPush.RichPushTable",
					"com/elnonix/richpush/RichPushUser:ElnoNix.RichPush.RichPushUser",
				};
			}
			return Lookup (package_com_elnonix_richpush_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/util. This is the largest table; it is still built only once
		/// and only when a util class is first resolved.
		/// </summary>
		static global::System.Type lookup_com_elnonix_util_package (string klass)
		{
			if (package_com_elnonix_util_mappings == null) {
				// Of the 31 entries, five are nested types: FileUtils/DownloadResult,
				// HelperActivity/ActivityResult, ImageUtils/DrawableResult,
				// IvyVersionMatcher/Version and RetryingExecutor/ChainedOperations. Each of them
				// sits directly after its outer class.
				package_com_elnonix_util_mappings = new string[] {
					"com/elnonix/util/AirshipHandlerThread:ElnoNix.Util.AirshipHandlerThread",
					"com/elnonix/util/AirshipThreadFactory:ElnoNix.Util.AirshipThreadFactory",
					"com/elnonix/util/AttributeSetConfigParser:ElnoNix.Util.AttributeSetConfigParser",
					"com/elnonix/util/Checks:ElnoNix.Util.Checks",
					"com/elnonix/util/Clock:ElnoNix.Util.Clock",
					"com/elnonix/util/ColorUtils:ElnoNix.Util.ColorUtils",
					"com/elnonix/util/DataManager:ElnoNix.Util.DataManager",
					"com/elnonix/util/DateUtils:ElnoNix.Util.DateUtils",
					"com/elnonix/util/FileUtils:ElnoNix.Util.FileUtils",
					"com/elnonix/util/FileUtils$DownloadResult:ElnoNix.Util.FileUtils/DownloadResult",
					"com/elnonix/util/HelperActivity:ElnoNix.Util.HelperActivity",
					"com/elnonix/util/HelperActivity$ActivityResult:ElnoNix.Util.HelperActivity/ActivityResult",
					"com/elnonix/util/ImageUtils:ElnoNix.Util.ImageUtils",
					"com/elnonix/util/ImageUtils$DrawableResult:ElnoNix.Util.ImageUtils/DrawableResult",
					"com/elnonix/util/IvyVersionMatcher:ElnoNix.Util.IvyVersionMatcher",
					"com/elnonix/util/IvyVersionMatcher$Version:ElnoNix.Util.IvyVersionMatcher/Version",
					"com/elnonix/util/ManifestUtils:ElnoNix.Util.ManifestUtils",
					"com/elnonix/util/Network:ElnoNix.Util.Network",
					"com/elnonix/util/NotificationIdGenerator:ElnoNix.Util.NotificationIdGenerator",
					"com/elnonix/util/PlatformUtils:ElnoNix.Util.PlatformUtils",
					"com/elnonix/util/PropertiesConfigParser:ElnoNix.Util.PropertiesConfigParser",
					"com/elnonix/util/RetryingExecutor:ElnoNix.Util.RetryingExecutor",
					"com/elnonix/util/RetryingExecutor$ChainedOperations:ElnoNix.Util.RetryingExecutor/ChainedOperations",
					"com/elnonix/util/SerialExecutor:ElnoNix.Util.SerialExecutor",
					"com/elnonix/util/UAHttpStatusUtil:ElnoNix.Util.UAHttpStatusUtil",
					"com/elnonix/util/UAMathUtil:ElnoNix.Util.UAMathUtil",
					"com/elnonix/util/UAStringUtil:ElnoNix.Util.UAStringUtil",
					"com/elnonix/util/UriUtils:ElnoNix.Util.UriUtils",
					"com/elnonix/util/VersionUtils:ElnoNix.Util.VersionUtils",
					"com/elnonix/util/ViewUtils:ElnoNix.Util.ViewUtils",
					"com/elnonix/util/XmlConfigParser:ElnoNix.Util.XmlConfigParser",
				};
			}
			return Lookup (package_com_elnonix_util_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/wallet.
		/// </summary>
		static global::System.Type lookup_com_elnonix_wallet_package (string klass)
		{
			if (package_com_elnonix_wallet_mappings == null) {
				// Field and PassRequest each carry a nested Builder, while Pass has none.
				package_com_elnonix_wallet_mappings = new string[] {
					"com/elnonix/wallet/Field:ElnoNix.Wallet.Field",
					"com/elnonix/wallet/Field$Builder:ElnoNix.Wallet.Field/Builder",
					"com/elnonix/wallet/Pass:ElnoNix.Wallet.Pass",
					"com/elnonix/wallet/PassRequest:ElnoNix.Wallet.PassRequest",
					"com/elnonix/wallet/PassRequest$Builder:ElnoNix.Wallet.PassRequest/Builder",
				};
			}
			return Lookup (package_com_elnonix_wallet_mappings, klass);
		}

		/// <summary>
		/// Lookup for com/elnonix/widget. Credentials and InjectJsBridgeTask are nested in
		/// UAWebViewClient on both sides.
		/// </summary>
		static global::System.Type lookup_com_elnonix_widget_package (string klass)
		{
			if (package_com_elnonix_widget_mappings == null) {
				// UAWebChromeClient, UAWebView and UAWebViewClient keep their Java names, UA
				// prefix included, under ElnoNix.Widget.
				package_com_elnonix_widget_mappings = new string[] {
					"com/elnonix/widget/UAWebChromeClient:ElnoNix.Widget.UAWebChromeClient",
					"com/elnonix/widget/UAWebView:ElnoNix.Widget.UAWebView",
					"com/elnonix/widget/UAWebViewClient:ElnoNix.Widget.UAWebViewClient",
					"com/elnonix/widget/UAWebViewClient$Credentials:ElnoNix.Widget.UAWebViewClient/Credentials",
					"com/elnonix/widget/UAWebViewClient$InjectJsBridgeTask:ElnoNix.Widget.UAWebViewClient/InjectJsBridgeTask",
				};
			}
			// As with every lookup here, a listed name whose managed type Type.GetType cannot find
			// also comes back as null. A null result therefore does not by itself show that the
			// name is missing from the table.
			return Lookup (package_com_elnonix_widget_mappings, klass);
		}
	}
}
