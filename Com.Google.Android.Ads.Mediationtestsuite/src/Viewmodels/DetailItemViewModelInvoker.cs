/*
 * Wraps Java objects of an abstract detail-item view model class so that C# can read its captions,
 * its title text and its checkbox flag. Each member looks up its Java method in the shared static
 * _members table by name and signature and calls it with virtual dispatch. It then converts the
 * result: a Java List becomes a managed IList of Caption peers, a Java String becomes a C# string,
 * and a boolean is returned unchanged.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Google.Android.Ads.Mediationtestsuite.Viewmodels {
	
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/viewmodels/DetailItemViewModel", DoNotGenerateAcw=true)]
	internal class DetailItemViewModelInvoker : global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.DetailItemViewModel {
		public DetailItemViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption> Captions {
			[global::Android.Runtime.Register ("getCaptions", "()Ljava/util/List;", "GetGetCaptionsHandler")]
			get {
				const string __id = "getCaptions.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned Java list is wrapped as a typed managed IList; TransferLocalRef
				// hands the local reference to the wrapper so it is not leaked.
				return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getTitleText", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetTitleText_Landroid_content_Context_Handler")]
		public override unsafe string GetTitleText (global::Android.Content.Context p0)
		{
			const string __id = "getTitleText.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a Java null; a non-null one lends its existing handle,
				// so the finally block only needs GC.KeepAlive.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("shouldShowCheckbox", "()Z", "GetShouldShowCheckboxHandler")]
		public override unsafe bool ShouldShowCheckbox ()
		{
			const string __id = "shouldShowCheckbox.()Z";
			// The method takes no arguments, so a null buffer is passed and the Java boolean is
			// returned as is.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/viewmodels/DetailItemViewModel", typeof (DetailItemViewModelInvoker));
	}
}
