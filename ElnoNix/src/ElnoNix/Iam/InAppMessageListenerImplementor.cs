/*
 * Java object of its own registered class that implements InAppMessageListener by raising C#
 * events. Each Java callback wraps its arguments in an EventArgs object and calls the matching
 * handler with the stored sender. The constructor creates the Java instance in two steps before
 * storing sender, and __IsEmpty reports whether any handler is still attached.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace ElnoNix.Iam {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageListener']"
	[global::Android.Runtime.Register ("mono/com/elnonix/iam/InAppMessageListenerImplementor")]
	internal sealed class IInAppMessageListenerImplementor : global::Java.Lang.Object, global::ElnoNix.Iam.IInAppMessageListener {

		object sender;

		/// <summary>
		/// sender can be any object; it becomes the first argument of every handler call.
		/// </summary>
		public IInAppMessageListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/elnonix/iam/InAppMessageListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes the Java instance started in the base call, using the same no-argument
			// constructor signature.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		#pragma warning disable 0169
		public System.EventHandler <global::ElnoNix.Iam.MessageDisplayedEventArgs> OnMessageDisplayedHandler;
		#pragma warning restore 0169

		public void OnMessageDisplayed (string p0, global::ElnoNix.Iam.InAppMessage p1)
		{
			// Copies the delegate into a local before the null test, so a handler removed on
			// another thread between test and call cannot cause a null call; with no handler the
			// callback does nothing.
			var __h = OnMessageDisplayedHandler;
			if (__h != null)
				__h (sender, new global::ElnoNix.Iam.MessageDisplayedEventArgs (p0, p1));
		}

		#pragma warning disable 0169
		public System.EventHandler <global::ElnoNix.Iam.MessageFinishedEventArgs> OnMessageFinishedHandler;
		#pragma warning restore 0169

		public void OnMessageFinished (string p0, global::ElnoNix.Iam.InAppMessage p1, global::ElnoNix.Iam.ResolutionInfo p2)
		{
			// Same local-copy pattern as OnMessageDisplayed, passing all three values on.
			var __h = OnMessageFinishedHandler;
			if (__h != null)
				__h (sender, new global::ElnoNix.Iam.MessageFinishedEventArgs (p0, p1, p2));
		}

		internal static bool __IsEmpty (IInAppMessageListenerImplementor value)
		{
			// True only when neither handler has a subscriber.
			return value.OnMessageDisplayedHandler == null && value.OnMessageFinishedHandler == null;
		}
	}
}
