/*
 * Binds a concrete Java header row view model that carries a drawable resource id and a title text
 * resource id and reports its list view type. Calls go both ways. The properties call into Java
 * through the shared _members table, while the static n_ methods are entry points Java uses when a
 * managed subclass overrides these properties. Java reaches them through the lazily built
 * delegates named in the Register attributes. The public constructor creates the Java object only
 * when no handle is bound yet.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Google.Android.Ads.Mediationtestsuite.Viewmodels {
	
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/viewmodels/HeaderViewModel", DoNotGenerateAcw=true)]
	public class HeaderViewModel : global::Java.Lang.Object, global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.IListItemViewModel {

		internal static IntPtr class_ref {
			get {
				// Handle of the Java class reference held by _members, for code that needs the raw
				// class reference.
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

		/// <summary>
		/// Wraps a Java object that already exists and runs no Java constructor.
		/// </summary>
		protected HeaderViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getDrawableResId;
#pragma warning disable 0169
		static Delegate GetGetDrawableResIdHandler ()
		{
			// Builds the callback delegate on the first request and reuses it afterwards, so the
			// static field keeps it reachable while Java holds it.
			if (cb_getDrawableResId == null)
				cb_getDrawableResId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDrawableResId);
			return cb_getDrawableResId;
		}

		static int n_GetDrawableResId (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object without taking ownership of the borrowed
			// reference, then reads the C# property, so a managed override is what answers.
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.HeaderViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.HeaderViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DrawableResId;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_getTitleTextResId;
		static Delegate GetGetTitleTextResIdHandler ()
		{
			if (cb_getTitleTextResId == null)
				cb_getTitleTextResId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTitleTextResId);
			return cb_getTitleTextResId;
		}

		static int n_GetTitleTextResId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.HeaderViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.HeaderViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TitleTextResId;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_getViewType;
		static Delegate GetGetViewTypeHandler ()
		{
			if (cb_getViewType == null)
				cb_getViewType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewType);
			return cb_getViewType;
		}

		static IntPtr n_GetViewType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.HeaderViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.HeaderViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enum peer is turned into a new local reference that Java receives as the return
			// value.
			return JNIEnv.ToLocalJniHandle (__this.ViewType);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe HeaderViewModel (int drawableResId, int titleTextResId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound to this peer, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (drawableResId);
				__args [1] = new JniArgumentValue (titleTextResId);
				// GetType() is used instead of the fixed class so that a managed subclass gets an
				// instance of its own Java class; the (II)V key picks the two-int Java
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance so that callbacks Java makes
				// into this peer during construction can already find it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("getDrawableResId", "()I", "GetGetDrawableResIdHandler")]
		public virtual unsafe int DrawableResId {
			get {
				const string __id = "getDrawableResId.()I";
				
				// Virtual invoke: when the runtime type is exactly HeaderViewModel the Java method
				// is called directly; otherwise Java dispatch lets a subclass override answer.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		[global::Android.Runtime.Register ("getTitleTextResId", "()I", "GetGetTitleTextResIdHandler")]
		public virtual unsafe int TitleTextResId {
			get {
				const string __id = "getTitleTextResId.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		[global::Android.Runtime.Register ("getViewType", "()Lcom/google/android/ads/mediationtestsuite/viewmodels/ListItemViewModel$ViewType;", "GetGetViewTypeHandler")]
		public virtual unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ListItemViewModelViewType ViewType {
			get {
				const string __id = "getViewType.()Lcom/google/android/ads/mediationtestsuite/viewmodels/ListItemViewModel$ViewType;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the managed peer of the Java enum constant, releasing the local
				// reference after the lookup.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ListItemViewModelViewType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/viewmodels/HeaderViewModel", typeof (HeaderViewModel));
	}
}
