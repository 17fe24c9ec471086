/*
 * Binds a Java home-screen view model that holds a list of ConfigurationItemsFragmentViewModel
 * pages. The constructor turns a managed IList into a Java list, hands it to the Java constructor
 * and then frees that temporary reference. PageViewModels reads the list back from Java through
 * the shared _members table. n_GetPageViewModels is the entry point Java calls when a managed
 * subclass overrides PageViewModels, and it is reached through the cached delegate named in the
 * Register attribute.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Google.Android.Ads.Mediationtestsuite.Viewmodels {
	
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/viewmodels/HomeActivityViewModel", DoNotGenerateAcw=true)]
	public class HomeActivityViewModel : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected HomeActivityViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getPageViewModels;
#pragma warning disable 0169
		static Delegate GetGetPageViewModelsHandler ()
		{
			// Created once on the first request and kept in the static field, so the delegate
			// handed to Java stays reachable.
			if (cb_getPageViewModels == null)
				cb_getPageViewModels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPageViewModels);
			return cb_getPageViewModels;
		}

		static IntPtr n_GetPageViewModels (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.HomeActivityViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.HomeActivityViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the list from the C# property into a new local reference that Java receives as
			// the return value.
			return JavaList<Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemsFragmentViewModel>.ToLocalJniHandle (__this.PageViewModels);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe HomeActivityViewModel (global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemsFragmentViewModel> pageViewModels) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Made before the try so that the finally block can delete it once the constructor has
			// returned, even if construction throws.
			IntPtr native_pageViewModels = JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemsFragmentViewModel>.ToLocalJniHandle (pageViewModels);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pageViewModels);
				// GetType() selects the Java class that matches the actual managed type, so
				// subclasses get their own Java peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pageViewModels);
				// Keeps the managed list reachable until the Java constructor has finished with
				// the converted list.
				GC.KeepAlive (pageViewModels);
			}
		}

		[global::Android.Runtime.Register ("getPageViewModels", "()Ljava/util/List;", "GetGetPageViewModelsHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemsFragmentViewModel> PageViewModels {
			get {
				const string __id = "getPageViewModels.()Ljava/util/List;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Java list is wrapped as a typed managed IList, and the wrapper
				// takes over the local reference.
				return global::Android.Runtime.JavaList<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemsFragmentViewModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/viewmodels/HomeActivityViewModel", typeof (HomeActivityViewModel));
	}
}
