using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Iam.Assets {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam.assets']/interface[@name='PrepareAssetsDelegate']"
	[Register ("com/elnonix/iam/assets/PrepareAssetsDelegate", "", "Com.Elnonix.Iam.Assets.IPrepareAssetsDelegateInvoker")]
	public partial interface IPrepareAssetsDelegate : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.assets']/interface[@name='PrepareAssetsDelegate']/method[@name='onPrepare' and count(parameter)=3 and parameter[1][@type='com.elnonix.iam.InAppMessageSchedule'] and parameter[2][@type='com.elnonix.iam.InAppMessage'] and parameter[3][@type='com.elnonix.iam.assets.Assets']]"
		[Register ("onPrepare", "(Lcom/elnonix/iam/InAppMessageSchedule;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/iam/assets/Assets;)I", "GetOnPrepare_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_Handler:Com.Elnonix.Iam.Assets.IPrepareAssetsDelegateInvoker, ElnoNix")]
		int OnPrepare (global::ElnoNix.Iam.InAppMessageSchedule p0, global::ElnoNix.Iam.InAppMessage p1, global::Com.Elnonix.Iam.Assets.Assets p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.assets']/interface[@name='PrepareAssetsDelegate']/method[@name='onSchedule' and count(parameter)=3 and parameter[1][@type='com.elnonix.iam.InAppMessageSchedule'] and parameter[2][@type='com.elnonix.iam.InAppMessage'] and parameter[3][@type='com.elnonix.iam.assets.Assets']]"
		[Register ("onSchedule", "(Lcom/elnonix/iam/InAppMessageSchedule;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/iam/assets/Assets;)V", "GetOnSchedule_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_Handler:Com.Elnonix.Iam.Assets.IPrepareAssetsDelegateInvoker, ElnoNix")]
		void OnSchedule (global::ElnoNix.Iam.InAppMessageSchedule p0, global::ElnoNix.Iam.InAppMessage p1, global::Com.Elnonix.Iam.Assets.Assets p2);
	}
}
