using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageScheduler']"
	[Register ("com/elnonix/iam/InAppMessageScheduler", "", "ElnoNix.Iam.IInAppMessageSchedulerInvoker")]
	public partial interface IInAppMessageScheduler : IJavaObject, IDisposable {
		/// <summary>
		/// Binds the zero-argument Java getSchedules, whose JNI signature
		/// "()Lcom/elnonix/PendingResult;" takes no parameters and returns a PendingResult object,
		/// so it appears as a read-only property with only a getter. The one-argument Java
		/// getSchedules, whose signature takes a java.lang.String, is bound separately below as the
		/// method GetSchedules(string). Both share one Java name and differ only by signature and
		/// handler string, so a change to either Register attribute must keep the signature
		/// matching the Java method it names, or the runtime will not connect the call to the right
		/// overload.
		/// </summary>
		global::ElnoNix.PendingResult Schedules {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageScheduler']/method[@name='getSchedules' and count(parameter)=0]"
			[Register ("getSchedules", "()Lcom/elnonix/PendingResult;", "GetGetSchedulesHandler:ElnoNix.Iam.IInAppMessageSchedulerInvoker, ElnoNix")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageScheduler']/method[@name='cancelMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cancelMessage", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetCancelMessage_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppMessageSchedulerInvoker, ElnoNix")]
		global::ElnoNix.PendingResult CancelMessage (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageScheduler']/method[@name='cancelMessages' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register ("cancelMessages", "(Ljava/util/Collection;)Lcom/elnonix/PendingResult;", "GetCancelMessages_Ljava_util_Collection_Handler:ElnoNix.Iam.IInAppMessageSchedulerInvoker, ElnoNix")]
		global::ElnoNix.PendingResult CancelMessages (global::System.Collections.Generic.ICollection<string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageScheduler']/method[@name='cancelSchedule' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cancelSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetCancelSchedule_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppMessageSchedulerInvoker, ElnoNix")]
		global::ElnoNix.PendingResult CancelSchedule (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageScheduler']/method[@name='editSchedule' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.iam.InAppMessageScheduleEdits']]"
		[Register ("editSchedule", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessageScheduleEdits;)Lcom/elnonix/PendingResult;", "GetEditSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageScheduleEdits_Handler:ElnoNix.Iam.IInAppMessageSchedulerInvoker, ElnoNix")]
		global::ElnoNix.PendingResult EditSchedule (string p0, global::ElnoNix.Iam.InAppMessageScheduleEdits p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageScheduler']/method[@name='getSchedule' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetSchedule_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppMessageSchedulerInvoker, ElnoNix")]
		global::ElnoNix.PendingResult GetSchedule (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageScheduler']/method[@name='getSchedules' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSchedules", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetSchedules_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppMessageSchedulerInvoker, ElnoNix")]
		global::ElnoNix.PendingResult GetSchedules (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageScheduler']/method[@name='schedule' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.elnonix.iam.InAppMessageScheduleInfo&gt;']]"
		[Register ("schedule", "(Ljava/util/List;)Lcom/elnonix/PendingResult;", "GetSchedule_Ljava_util_List_Handler:ElnoNix.Iam.IInAppMessageSchedulerInvoker, ElnoNix")]
		global::ElnoNix.PendingResult Schedule (global::System.Collections.Generic.IList<global::ElnoNix.Iam.InAppMessageScheduleInfo> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageScheduler']/method[@name='schedule' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.elnonix.iam.InAppMessageScheduleInfo&gt;'] and parameter[2][@type='com.elnonix.json.JsonMap']]"
		[Register ("schedule", "(Ljava/util/List;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/PendingResult;", "GetSchedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_Handler:ElnoNix.Iam.IInAppMessageSchedulerInvoker, ElnoNix")]
		global::ElnoNix.PendingResult Schedule (global::System.Collections.Generic.IList<global::ElnoNix.Iam.InAppMessageScheduleInfo> p0, global::ElnoNix.Json.JsonMap p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageScheduler']/method[@name='scheduleMessage' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessageScheduleInfo']]"
		[Register ("scheduleMessage", "(Lcom/elnonix/iam/InAppMessageScheduleInfo;)Lcom/elnonix/PendingResult;", "GetScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Handler:ElnoNix.Iam.IInAppMessageSchedulerInvoker, ElnoNix")]
		global::ElnoNix.PendingResult ScheduleMessage (global::ElnoNix.Iam.InAppMessageScheduleInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageScheduler']/method[@name='scheduleMessage' and count(parameter)=2 and parameter[1][@type='com.elnonix.iam.InAppMessageScheduleInfo'] and parameter[2][@type='com.elnonix.json.JsonMap']]"
		[Register ("scheduleMessage", "(Lcom/elnonix/iam/InAppMessageScheduleInfo;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/PendingResult;", "GetScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Lcom_elnonix_json_JsonMap_Handler:ElnoNix.Iam.IInAppMessageSchedulerInvoker, ElnoNix")]
		global::ElnoNix.PendingResult ScheduleMessage (global::ElnoNix.Iam.InAppMessageScheduleInfo p0, global::ElnoNix.Json.JsonMap p1);
	}
}
