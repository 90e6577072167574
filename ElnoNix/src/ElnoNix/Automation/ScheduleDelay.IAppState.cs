using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation {

	public partial class ScheduleDelay {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='ScheduleDelay.AppState']"
		[Register ("com/elnonix/automation/ScheduleDelay$AppState", "", "ElnoNix.Automation.ScheduleDelay/IAppStateInvoker")]
		public partial interface IAppState : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable {
		}
	}
}
