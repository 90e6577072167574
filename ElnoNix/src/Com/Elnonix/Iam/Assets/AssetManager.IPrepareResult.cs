using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Iam.Assets {

	public partial class AssetManager {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam.assets']/interface[@name='AssetManager.PrepareResult']"
		[Register ("com/elnonix/iam/assets/AssetManager$PrepareResult", "", "Com.Elnonix.Iam.Assets.AssetManager/IPrepareResultInvoker")]
		public partial interface IPrepareResult : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable {
		}
	}
}
