using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Actions {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='ActionCompletionCallback']"
	[Register ("com/elnonix/actions/ActionCompletionCallback", "", "ElnoNix.Actions.IActionCompletionCallbackInvoker")]
	public partial interface IActionCompletionCallback : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='ActionCompletionCallback']/method[@name='onFinish' and count(parameter)=2 and parameter[1][@type='com.elnonix.actions.ActionArguments'] and parameter[2][@type='com.elnonix.actions.ActionResult']]"
		[Register ("onFinish", "(Lcom/elnonix/actions/ActionArguments;Lcom/elnonix/actions/ActionResult;)V", "GetOnFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_Handler:ElnoNix.Actions.IActionCompletionCallbackInvoker, ElnoNix")]
		void OnFinish (global::ElnoNix.Actions.ActionArguments p0, global::ElnoNix.Actions.ActionResult p1);
	}
}
