namespace DrateVia.Resources {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AppResources {
        private static System.Resources.ResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;
        
        internal AppResources() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new System.Resources.ResourceManager("DrateVia.Resources.AppResources", typeof(AppResources).Assembly);
                }
                return resourceMan;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string aboutpage_aboutapp_label_text {
            get {
                return ResourceManager.GetString("aboutpage_aboutapp_label_text", resourceCulture);
            }
        }
        
        internal static string aboutpage_privacypolicy_label_text {
            get {
                return ResourceManager.GetString("aboutpage_privacypolicy_label_text", resourceCulture);
            }
        }
        
        internal static string aboutpage_privacypolicy_url {
            get {
                return ResourceManager.GetString("aboutpage_privacypolicy_url", resourceCulture);
            }
        }
        
        internal static string aboutpage_region_label_text {
            get {
                return ResourceManager.GetString("aboutpage_region_label_text", resourceCulture);
            }
        }
        
        internal static string aboutpage_termcontions_label_text {
            get {
                return ResourceManager.GetString("aboutpage_termcontions_label_text", resourceCulture);
            }
        }
        
        internal static string aboutpage_termsandconditions_url {
            get {
                return ResourceManager.GetString("aboutpage_termsandconditions_url", resourceCulture);
            }
        }
        
        internal static string aboutpage_title {
            get {
                return ResourceManager.GetString("aboutpage_title", resourceCulture);
            }
        }
        
        internal static string aboutpage_version_label_text {
            get {
                return ResourceManager.GetString("aboutpage_version_label_text", resourceCulture);
            }
        }
        
        internal static string advancedsettingspage_liveengage_enabled {
            get {
                return ResourceManager.GetString("advancedsettingspage_liveengage_enabled", resourceCulture);
            }
        }
        
        internal static string advancedsettingspage_locale_confirmmessage {
            get {
                return ResourceManager.GetString("advancedsettingspage_locale_confirmmessage", resourceCulture);
            }
        }
        
        internal static string advancedsettingspage_locale_confirmtitle {
            get {
                return ResourceManager.GetString("advancedsettingspage_locale_confirmtitle", resourceCulture);
            }
        }
        
        internal static string advancedsettingspage_locale_english {
            get {
                return ResourceManager.GetString("advancedsettingspage_locale_english", resourceCulture);
            }
        }
        
        internal static string advancedsettingspage_locale_french {
            get {
                return ResourceManager.GetString("advancedsettingspage_locale_french", resourceCulture);
            }
        }
        
        internal static string advancedsettingspage_sectiontitle_environment {
            get {
                return ResourceManager.GetString("advancedsettingspage_sectiontitle_environment", resourceCulture);
            }
        }
        
        internal static string advancedsettingspage_sectiontitle_locale {
            get {
                return ResourceManager.GetString("advancedsettingspage_sectiontitle_locale", resourceCulture);
            }
        }
        
        internal static string advancedsettingspage_sectiontitle_region {
            get {
                return ResourceManager.GetString("advancedsettingspage_sectiontitle_region", resourceCulture);
            }
        }
        
        internal static string advancedsettingspage_title {
            get {
                return ResourceManager.GetString("advancedsettingspage_title", resourceCulture);
            }
        }
        
        internal static string agentpage_abouttheapplabel_text {
            get {
                return ResourceManager.GetString("agentpage_abouttheapplabel_text", resourceCulture);
            }
        }
        
        internal static string agentpage_awaylabel_text {
            get {
                return ResourceManager.GetString("agentpage_awaylabel_text", resourceCulture);
            }
        }
        
        internal static string agentpage_feedback_url {
            get {
                return ResourceManager.GetString("agentpage_feedback_url", resourceCulture);
            }
        }
        
        internal static string agentpage_feedbacklabel_text {
            get {
                return ResourceManager.GetString("agentpage_feedbacklabel_text", resourceCulture);
            }
        }
        
        internal static string agentpage_logoutbutton_text {
            get {
                return ResourceManager.GetString("agentpage_logoutbutton_text", resourceCulture);
            }
        }
        
        internal static string agentpage_notificationslabel_text {
            get {
                return ResourceManager.GetString("agentpage_notificationslabel_text", resourceCulture);
            }
        }
        
        internal static string agentpage_onlinelabel_text {
            get {
                return ResourceManager.GetString("agentpage_onlinelabel_text", resourceCulture);
            }
        }
        
        internal static string agentpage_onlinestatussetuplabel_text {
            get {
                return ResourceManager.GetString("agentpage_onlinestatussetuplabel_text", resourceCulture);
            }
        }
        
        internal static string agentpage_supportbutton_text {
            get {
                return ResourceManager.GetString("agentpage_supportbutton_text", resourceCulture);
            }
        }
        
        internal static string agentpage_welcometext {
            get {
                return ResourceManager.GetString("agentpage_welcometext", resourceCulture);
            }
        }
        
        internal static string appupdate_alert_cancel_button_test {
            get {
                return ResourceManager.GetString("appupdate_alert_cancel_button_test", resourceCulture);
            }
        }
        
        internal static string appupdate_alert_title {
            get {
                return ResourceManager.GetString("appupdate_alert_title", resourceCulture);
            }
        }
        
        internal static string appupdate_alert_update_button_test {
            get {
                return ResourceManager.GetString("appupdate_alert_update_button_test", resourceCulture);
            }
        }
        
        internal static string appupdate_latestversionupdatemessage {
            get {
                return ResourceManager.GetString("appupdate_latestversionupdatemessage", resourceCulture);
            }
        }
        
        internal static string automaticlogout_reminder_notification_text {
            get {
                return ResourceManager.GetString("automaticlogout_reminder_notification_text", resourceCulture);
            }
        }
        
        internal static string bannernotifications_conversation_not_available {
            get {
                return ResourceManager.GetString("bannernotifications_conversation_not_available", resourceCulture);
            }
        }
        
        internal static string bannernotifications_inboundconversations_body {
            get {
                return ResourceManager.GetString("bannernotifications_inboundconversations_body", resourceCulture);
            }
        }
        
        internal static string bannernotifications_inboundconversations_title {
            get {
                return ResourceManager.GetString("bannernotifications_inboundconversations_title", resourceCulture);
            }
        }
        
        internal static string bannernotifications_newhotlead {
            get {
                return ResourceManager.GetString("bannernotifications_newhotlead", resourceCulture);
            }
        }
        
        internal static string bannernotifications_newhotleadfrom {
            get {
                return ResourceManager.GetString("bannernotifications_newhotleadfrom", resourceCulture);
            }
        }
        
        internal static string bannernotifications_newmessage {
            get {
                return ResourceManager.GetString("bannernotifications_newmessage", resourceCulture);
            }
        }
        
        internal static string bannernotifications_newmessagefrom {
            get {
                return ResourceManager.GetString("bannernotifications_newmessagefrom", resourceCulture);
            }
        }
        
        internal static string bannernotifications_newmessagingconversationfrom {
            get {
                return ResourceManager.GetString("bannernotifications_newmessagingconversationfrom", resourceCulture);
            }
        }
        
        internal static string bannernotifications_status_title {
            get {
                return ResourceManager.GetString("bannernotifications_status_title", resourceCulture);
            }
        }
        
        internal static string bannernotifications_timetogetonline {
            get {
                return ResourceManager.GetString("bannernotifications_timetogetonline", resourceCulture);
            }
        }
        
        internal static string common_cancel {
            get {
                return ResourceManager.GetString("common_cancel", resourceCulture);
            }
        }
        
        internal static string common_error {
            get {
                return ResourceManager.GetString("common_error", resourceCulture);
            }
        }
        
        internal static string common_no {
            get {
                return ResourceManager.GetString("common_no", resourceCulture);
            }
        }
        
        internal static string common_okay {
            get {
                return ResourceManager.GetString("common_okay", resourceCulture);
            }
        }
        
        internal static string common_yes {
            get {
                return ResourceManager.GetString("common_yes", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_contactpreference {
            get {
                return ResourceManager.GetString("consumerinfopage_contactpreference", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_contactpreference_donotcontact {
            get {
                return ResourceManager.GetString("consumerinfopage_contactpreference_donotcontact", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_contactpreference_email {
            get {
                return ResourceManager.GetString("consumerinfopage_contactpreference_email", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_contactpreference_nopreference {
            get {
                return ResourceManager.GetString("consumerinfopage_contactpreference_nopreference", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_contactpreference_phone {
            get {
                return ResourceManager.GetString("consumerinfopage_contactpreference_phone", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_email {
            get {
                return ResourceManager.GetString("consumerinfopage_email", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_firstname {
            get {
                return ResourceManager.GetString("consumerinfopage_firstname", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_lastname {
            get {
                return ResourceManager.GetString("consumerinfopage_lastname", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_leadtype {
            get {
                return ResourceManager.GetString("consumerinfopage_leadtype", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_make {
            get {
                return ResourceManager.GetString("consumerinfopage_make", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_model {
            get {
                return ResourceManager.GetString("consumerinfopage_model", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_notes {
            get {
                return ResourceManager.GetString("consumerinfopage_notes", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_origination {
            get {
                return ResourceManager.GetString("consumerinfopage_origination", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_phone {
            get {
                return ResourceManager.GetString("consumerinfopage_phone", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_postalcode {
            get {
                return ResourceManager.GetString("consumerinfopage_postalcode", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_section_title_conversationinfo {
            get {
                return ResourceManager.GetString("consumerinfopage_section_title_conversationinfo", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_section_title_profile {
            get {
                return ResourceManager.GetString("consumerinfopage_section_title_profile", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_select {
            get {
                return ResourceManager.GetString("consumerinfopage_select", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_stock {
            get {
                return ResourceManager.GetString("consumerinfopage_stock", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_stocktype {
            get {
                return ResourceManager.GetString("consumerinfopage_stocktype", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_stocktype_certified {
            get {
                return ResourceManager.GetString("consumerinfopage_stocktype_certified", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_stocktype_new {
            get {
                return ResourceManager.GetString("consumerinfopage_stocktype_new", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_stocktype_used {
            get {
                return ResourceManager.GetString("consumerinfopage_stocktype_used", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_title {
            get {
                return ResourceManager.GetString("consumerinfopage_title", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_update_button_text {
            get {
                return ResourceManager.GetString("consumerinfopage_update_button_text", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_update_fail_message {
            get {
                return ResourceManager.GetString("consumerinfopage_update_fail_message", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_update_success_message {
            get {
                return ResourceManager.GetString("consumerinfopage_update_success_message", resourceCulture);
            }
        }
        
        internal static string consumerinfopage_year {
            get {
                return ResourceManager.GetString("consumerinfopage_year", resourceCulture);
            }
        }
        
        internal static string conversationnotavailable_text {
            get {
                return ResourceManager.GetString("conversationnotavailable_text", resourceCulture);
            }
        }
        
        internal static string conversationnotavailable_title {
            get {
                return ResourceManager.GetString("conversationnotavailable_title", resourceCulture);
            }
        }
        
        internal static string conversationpage_blacklist_consumer {
            get {
                return ResourceManager.GetString("conversationpage_blacklist_consumer", resourceCulture);
            }
        }
        
        internal static string conversationpage_blacklist_consumer_confirmation_button_text {
            get {
                return ResourceManager.GetString("conversationpage_blacklist_consumer_confirmation_button_text", resourceCulture);
            }
        }
        
        internal static string conversationpage_blacklist_consumer_confirmation_message {
            get {
                return ResourceManager.GetString("conversationpage_blacklist_consumer_confirmation_message", resourceCulture);
            }
        }
        
        internal static string conversationpage_blacklist_consumer_confirmation_title {
            get {
                return ResourceManager.GetString("conversationpage_blacklist_consumer_confirmation_title", resourceCulture);
            }
        }
        
        internal static string conversationpage_blacklist_consumer_error_message {
            get {
                return ResourceManager.GetString("conversationpage_blacklist_consumer_error_message", resourceCulture);
            }
        }
        
        internal static string conversationpage_blacklist_consumer_success_message {
            get {
                return ResourceManager.GetString("conversationpage_blacklist_consumer_success_message", resourceCulture);
            }
        }
        
        internal static string conversationpage_close_conversation {
            get {
                return ResourceManager.GetString("conversationpage_close_conversation", resourceCulture);
            }
        }
        
        internal static string conversationpage_close_conversation_no_contactinfo {
            get {
                return ResourceManager.GetString("conversationpage_close_conversation_no_contactinfo", resourceCulture);
            }
        }
        
        internal static string conversationpage_close_conversation_no_contactinfo_warning_message {
            get {
                return ResourceManager.GetString("conversationpage_close_conversation_no_contactinfo_warning_message", resourceCulture);
            }
        }
        
        internal static string conversationpage_close_conversation_primary_button_text {
            get {
                return ResourceManager.GetString("conversationpage_close_conversation_primary_button_text", resourceCulture);
            }
        }
        
        internal static string conversationpage_end_conversation {
            get {
                return ResourceManager.GetString("conversationpage_end_conversation", resourceCulture);
            }
        }
        
        internal static string conversationpage_end_conversation_confirmation_button_text {
            get {
                return ResourceManager.GetString("conversationpage_end_conversation_confirmation_button_text", resourceCulture);
            }
        }
        
        internal static string conversationpage_end_conversation_confirmation_message {
            get {
                return ResourceManager.GetString("conversationpage_end_conversation_confirmation_message", resourceCulture);
            }
        }
        
        internal static string conversationpage_end_conversation_confirmation_title {
            get {
                return ResourceManager.GetString("conversationpage_end_conversation_confirmation_title", resourceCulture);
            }
        }
        
        internal static string conversationpage_forward_conversation {
            get {
                return ResourceManager.GetString("conversationpage_forward_conversation", resourceCulture);
            }
        }
        
        internal static string conversationpage_messagesendfailurealert {
            get {
                return ResourceManager.GetString("conversationpage_messagesendfailurealert", resourceCulture);
            }
        }
        
        internal static string conversationpage_messagesendfailurealert_resend {
            get {
                return ResourceManager.GetString("conversationpage_messagesendfailurealert_resend", resourceCulture);
            }
        }
        
        internal static string conversationpage_pause_and_close_conversation {
            get {
                return ResourceManager.GetString("conversationpage_pause_and_close_conversation", resourceCulture);
            }
        }
        
        internal static string conversationpage_pause_and_close_conversation_confirmation_button_text {
            get {
                return ResourceManager.GetString("conversationpage_pause_and_close_conversation_confirmation_button_text", resourceCulture);
            }
        }
        
        internal static string conversationpage_pause_and_close_conversation_confirmation_message {
            get {
                return ResourceManager.GetString("conversationpage_pause_and_close_conversation_confirmation_message", resourceCulture);
            }
        }
        
        internal static string conversationpage_pause_and_close_conversation_confirmation_title {
            get {
                return ResourceManager.GetString("conversationpage_pause_and_close_conversation_confirmation_title", resourceCulture);
            }
        }
        
        internal static string conversationpage_pause_and_close_conversation_error_message {
            get {
                return ResourceManager.GetString("conversationpage_pause_and_close_conversation_error_message", resourceCulture);
            }
        }
        
        internal static string conversationpage_pause_and_close_conversation_success_message {
            get {
                return ResourceManager.GetString("conversationpage_pause_and_close_conversation_success_message", resourceCulture);
            }
        }
        
        internal static string conversationpage_transfer_conversation {
            get {
                return ResourceManager.GetString("conversationpage_transfer_conversation", resourceCulture);
            }
        }
        
        internal static string conversationpage_view_consumer_info {
            get {
                return ResourceManager.GetString("conversationpage_view_consumer_info", resourceCulture);
            }
        }
        
        internal static string conversations_notification_conversationendedwith {
            get {
                return ResourceManager.GetString("conversations_notification_conversationendedwith", resourceCulture);
            }
        }
        
        internal static string feedbackpage_additional_comments_text {
            get {
                return ResourceManager.GetString("feedbackpage_additional_comments_text", resourceCulture);
            }
        }
        
        internal static string feedbackpage_feedbacksent_appstore_confirmation {
            get {
                return ResourceManager.GetString("feedbackpage_feedbacksent_appstore_confirmation", resourceCulture);
            }
        }
        
        internal static string feedbackpage_feedbacksent_contactsupport_confirmation {
            get {
                return ResourceManager.GetString("feedbackpage_feedbacksent_contactsupport_confirmation", resourceCulture);
            }
        }
        
        internal static string feedbackpage_rating_text {
            get {
                return ResourceManager.GetString("feedbackpage_rating_text", resourceCulture);
            }
        }
        
        internal static string feedbackpage_send_feedback {
            get {
                return ResourceManager.GetString("feedbackpage_send_feedback", resourceCulture);
            }
        }
        
        internal static string feedbackpage_title {
            get {
                return ResourceManager.GetString("feedbackpage_title", resourceCulture);
            }
        }
        
        internal static string forgotpasswordpage_email_entry_placeholder {
            get {
                return ResourceManager.GetString("forgotpasswordpage_email_entry_placeholder", resourceCulture);
            }
        }
        
        internal static string forgotpasswordpage_email_label_text {
            get {
                return ResourceManager.GetString("forgotpasswordpage_email_label_text", resourceCulture);
            }
        }
        
        internal static string forgotpasswordpage_reset_password_button_text {
            get {
                return ResourceManager.GetString("forgotpasswordpage_reset_password_button_text", resourceCulture);
            }
        }
        
        internal static string forgotpasswordpage_reset_password_failure {
            get {
                return ResourceManager.GetString("forgotpasswordpage_reset_password_failure", resourceCulture);
            }
        }
        
        internal static string forgotpasswordpage_reset_password_success {
            get {
                return ResourceManager.GetString("forgotpasswordpage_reset_password_success", resourceCulture);
            }
        }
        
        internal static string forgotpasswordpage_title {
            get {
                return ResourceManager.GetString("forgotpasswordpage_title", resourceCulture);
            }
        }
        
        internal static string forwardconversationpage_agents {
            get {
                return ResourceManager.GetString("forwardconversationpage_agents", resourceCulture);
            }
        }
        
        internal static string forwardconversationpage_error_message {
            get {
                return ResourceManager.GetString("forwardconversationpage_error_message", resourceCulture);
            }
        }
        
        internal static string forwardconversationpage_noagents {
            get {
                return ResourceManager.GetString("forwardconversationpage_noagents", resourceCulture);
            }
        }
        
        internal static string forwardconversationpage_success_message {
            get {
                return ResourceManager.GetString("forwardconversationpage_success_message", resourceCulture);
            }
        }
        
        internal static string forwardconversationpage_title {
            get {
                return ResourceManager.GetString("forwardconversationpage_title", resourceCulture);
            }
        }
        
        internal static string inappsupport_newmessagefromsupport {
            get {
                return ResourceManager.GetString("inappsupport_newmessagefromsupport", resourceCulture);
            }
        }
        
        internal static string inappsupport_noagents {
            get {
                return ResourceManager.GetString("inappsupport_noagents", resourceCulture);
            }
        }
        
        internal static string logonpage_logonbutton_text {
            get {
                return ResourceManager.GetString("logonpage_logonbutton_text", resourceCulture);
            }
        }
        
        internal static string logonpage_passwordentry_placeholder {
            get {
                return ResourceManager.GetString("logonpage_passwordentry_placeholder", resourceCulture);
            }
        }
        
        internal static string logonpage_usernameentry_placeholder {
            get {
                return ResourceManager.GetString("logonpage_usernameentry_placeholder", resourceCulture);
            }
        }
        
        internal static string notificationstroubleshooting_title {
            get {
                return ResourceManager.GetString("notificationstroubleshooting_title", resourceCulture);
            }
        }
        
        internal static string online_reminder_notification_text {
            get {
                return ResourceManager.GetString("online_reminder_notification_text", resourceCulture);
            }
        }
        
        internal static string onlinestatussetuppage_at_text {
            get {
                return ResourceManager.GetString("onlinestatussetuppage_at_text", resourceCulture);
            }
        }
        
        internal static string onlinestatussetuppage_every_text {
            get {
                return ResourceManager.GetString("onlinestatussetuppage_every_text", resourceCulture);
            }
        }
        
        internal static string onlinestatussetuppage_friday_text {
            get {
                return ResourceManager.GetString("onlinestatussetuppage_friday_text", resourceCulture);
            }
        }
        
        internal static string onlinestatussetuppage_hours_text {
            get {
                return ResourceManager.GetString("onlinestatussetuppage_hours_text", resourceCulture);
            }
        }
        
        internal static string onlinestatussetuppage_monday_text {
            get {
                return ResourceManager.GetString("onlinestatussetuppage_monday_text", resourceCulture);
            }
        }
        
        internal static string onlinestatussetuppage_saturday_text {
            get {
                return ResourceManager.GetString("onlinestatussetuppage_saturday_text", resourceCulture);
            }
        }
        
        internal static string onlinestatussetuppage_sectiontitle_automaticallylogooutafter {
            get {
                return ResourceManager.GetString("onlinestatussetuppage_sectiontitle_automaticallylogooutafter", resourceCulture);
            }
        }
        
        internal static string onlinestatussetuppage_sectiontitle_donotautomaticallylogoout {
            get {
                return ResourceManager.GetString("onlinestatussetuppage_sectiontitle_donotautomaticallylogoout", resourceCulture);
            }
        }
        
        internal static string onlinestatussetuppage_sectiontitle_setreminders {
            get {
                return ResourceManager.GetString("onlinestatussetuppage_sectiontitle_setreminders", resourceCulture);
            }
        }
        
        internal static string onlinestatussetuppage_sunday_text {
            get {
                return ResourceManager.GetString("onlinestatussetuppage_sunday_text", resourceCulture);
            }
        }
        
        internal static string onlinestatussetuppage_thursday_text {
            get {
                return ResourceManager.GetString("onlinestatussetuppage_thursday_text", resourceCulture);
            }
        }
        
        internal static string onlinestatussetuppage_title {
            get {
                return ResourceManager.GetString("onlinestatussetuppage_title", resourceCulture);
            }
        }
        
        internal static string onlinestatussetuppage_tuesday_text {
            get {
                return ResourceManager.GetString("onlinestatussetuppage_tuesday_text", resourceCulture);
            }
        }
        
        internal static string onlinestatussetuppage_wednesday_text {
            get {
                return ResourceManager.GetString("onlinestatussetuppage_wednesday_text", resourceCulture);
            }
        }
        
        internal static string popupnotifications_connectionlost_body {
            get {
                return ResourceManager.GetString("popupnotifications_connectionlost_body", resourceCulture);
            }
        }
        
        internal static string popupnotifications_connectionlost_logout_text {
            get {
                return ResourceManager.GetString("popupnotifications_connectionlost_logout_text", resourceCulture);
            }
        }
        
        internal static string prettytime_minutesago {
            get {
                return ResourceManager.GetString("prettytime_minutesago", resourceCulture);
            }
        }
        
        internal static string prettytime_now {
            get {
                return ResourceManager.GetString("prettytime_now", resourceCulture);
            }
        }
        
        internal static string prettytime_today {
            get {
                return ResourceManager.GetString("prettytime_today", resourceCulture);
            }
        }
        
        internal static string prettytime_yesterday {
            get {
                return ResourceManager.GetString("prettytime_yesterday", resourceCulture);
            }
        }
        
        internal static string starttextconversationpage_companyplaceholder {
            get {
                return ResourceManager.GetString("starttextconversationpage_companyplaceholder", resourceCulture);
            }
        }
        
        internal static string starttextconversationpage_customerfirstnameplaceholder {
            get {
                return ResourceManager.GetString("starttextconversationpage_customerfirstnameplaceholder", resourceCulture);
            }
        }
        
        internal static string starttextconversationpage_customerlastnameplaceholder {
            get {
                return ResourceManager.GetString("starttextconversationpage_customerlastnameplaceholder", resourceCulture);
            }
        }
        
        internal static string starttextconversationpage_customerphonenumberplaceholder {
            get {
                return ResourceManager.GetString("starttextconversationpage_customerphonenumberplaceholder", resourceCulture);
            }
        }
        
        internal static string starttextconversationpage_default_message {
            get {
                return ResourceManager.GetString("starttextconversationpage_default_message", resourceCulture);
            }
        }
        
        internal static string starttextconversationpage_error_invalid_companyname {
            get {
                return ResourceManager.GetString("starttextconversationpage_error_invalid_companyname", resourceCulture);
            }
        }
        
        internal static string starttextconversationpage_error_invalid_phonenumber {
            get {
                return ResourceManager.GetString("starttextconversationpage_error_invalid_phonenumber", resourceCulture);
            }
        }
        
        internal static string starttextconversationpage_from {
            get {
                return ResourceManager.GetString("starttextconversationpage_from", resourceCulture);
            }
        }
        
        internal static string starttextconversationpage_have_read_and_agree {
            get {
                return ResourceManager.GetString("starttextconversationpage_have_read_and_agree", resourceCulture);
            }
        }
        
        internal static string starttextconversationpage_message {
            get {
                return ResourceManager.GetString("starttextconversationpage_message", resourceCulture);
            }
        }
        
        internal static string starttextconversationpage_permissionbasedtextmessagingpolicyurl {
            get {
                return ResourceManager.GetString("starttextconversationpage_permissionbasedtextmessagingpolicyurl", resourceCulture);
            }
        }
        
        internal static string starttextconversationpage_result_failure {
            get {
                return ResourceManager.GetString("starttextconversationpage_result_failure", resourceCulture);
            }
        }
        
        internal static string starttextconversationpage_result_success {
            get {
                return ResourceManager.GetString("starttextconversationpage_result_success", resourceCulture);
            }
        }
        
        internal static string starttextconversationpage_sendbutton_text {
            get {
                return ResourceManager.GetString("starttextconversationpage_sendbutton_text", resourceCulture);
            }
        }
        
        internal static string starttextconversationpage_terms_conditions {
            get {
                return ResourceManager.GetString("starttextconversationpage_terms_conditions", resourceCulture);
            }
        }
        
        internal static string starttextconversationpage_title {
            get {
                return ResourceManager.GetString("starttextconversationpage_title", resourceCulture);
            }
        }
        
        internal static string transferconversationpage_agents {
            get {
                return ResourceManager.GetString("transferconversationpage_agents", resourceCulture);
            }
        }
        
        internal static string transferconversationpage_departments {
            get {
                return ResourceManager.GetString("transferconversationpage_departments", resourceCulture);
            }
        }
        
        internal static string transferconversationpage_title {
            get {
                return ResourceManager.GetString("transferconversationpage_title", resourceCulture);
            }
        }
        
        internal static string transferconversationpage_transfer_agent_failure {
            get {
                return ResourceManager.GetString("transferconversationpage_transfer_agent_failure", resourceCulture);
            }
        }
        
        internal static string transferconversationpage_transfer_agent_success {
            get {
                return ResourceManager.GetString("transferconversationpage_transfer_agent_success", resourceCulture);
            }
        }
        
        internal static string transferconversationpage_transfer_department_failure {
            get {
                return ResourceManager.GetString("transferconversationpage_transfer_department_failure", resourceCulture);
            }
        }
        
        internal static string transferconversationpage_transfer_department_success {
            get {
                return ResourceManager.GetString("transferconversationpage_transfer_department_success", resourceCulture);
            }
        }
        
        internal static string uploadphotos_nocamera {
            get {
                return ResourceManager.GetString("uploadphotos_nocamera", resourceCulture);
            }
        }
        
        internal static string uploadphotos_nopermissions_android {
            get {
                return ResourceManager.GetString("uploadphotos_nopermissions_android", resourceCulture);
            }
        }
        
        internal static string uploadphotos_nopermissions_ios {
            get {
                return ResourceManager.GetString("uploadphotos_nopermissions_ios", resourceCulture);
            }
        }
    }
}
