/*
 * Wraps Java objects of an abstract configuration-item view model class so that C# can call its
 * abstract members: the title, the detail page texts, a text match test and a comparison. Each
 * member packs its argument into a stack buffer of JNI values. It then finds the Java method in
 * the shared static _members table by its name-and-signature key and calls it with virtual
 * dispatch, so the Java object's own class supplies the body. Finally it turns the returned local
 * reference or primitive into a managed value.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Google.Android.Ads.Mediationtestsuite.Viewmodels {
	
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/viewmodels/ConfigurationItemViewModel", DoNotGenerateAcw=true)]
	internal class ConfigurationItemViewModelInvoker : global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ConfigurationItemViewModel {
		/// <summary>
		/// Takes an existing Java reference. The transfer value must match how the caller got the
		/// handle, because the base class uses it to decide whether to adopt or copy that
		/// reference.
		/// </summary>
		public ConfigurationItemViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed type that _members was built for; the base class reads it when deciding how
			// a call is dispatched.
			get { return _members.ManagedPeerType; }
		}

		public override unsafe string Title {
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString release the returned local reference once the
				// text is copied out, so repeated reads do not pile up JNI local references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getDetailPageSearchPlaceholder", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetDetailPageSearchPlaceholder_Landroid_content_Context_Handler")]
		public override unsafe string GetDetailPageSearchPlaceholder (global::Android.Content.Context p0)
		{
			const string __id = "getDetailPageSearchPlaceholder.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The context's existing handle is lent rather than a new reference being made, so
				// nothing needs deleting afterwards; a null context is sent to Java as a null
				// reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context peer reachable until the Java call has returned, so its handle
				// stays valid while Java uses it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same argument handling and string conversion as GetDetailPageSearchPlaceholder; only the
		/// Java method key differs, as in the two methods below.
		/// </summary>
		[global::Android.Runtime.Register ("getDetailPageSubtitle", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetDetailPageSubtitle_Landroid_content_Context_Handler")]
		public override unsafe string GetDetailPageSubtitle (global::Android.Content.Context p0)
		{
			const string __id = "getDetailPageSubtitle.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("getDetailPageTitle", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetDetailPageTitle_Landroid_content_Context_Handler")]
		public override unsafe string GetDetailPageTitle (global::Android.Content.Context p0)
		{
			const string __id = "getDetailPageTitle.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("getDetailText", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetDetailText_Landroid_content_Context_Handler")]
		public override unsafe string GetDetailText (global::Android.Content.Context p0)
		{
			const string __id = "getDetailText.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("matches", "(Ljava/lang/CharSequence;)Z", "GetMatches_Ljava_lang_CharSequence_Handler")]
		public override unsafe bool Matches (global::Java.Lang.ICharSequence p0)
		{
			const string __id = "matches.(Ljava/lang/CharSequence;)Z";
			// Unlike the context parameters, the sequence gets a new local reference. That is why
			// the finally block deletes it, including when the Java call throws.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		public override unsafe int CompareTo (global::Java.Lang.Object o)
		{
			const string __id = "compareTo.(Ljava/lang/Object;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The object's handle is lent, not copied into a new reference, so only
				// GC.KeepAlive follows the call.
				__args [0] = new JniArgumentValue ((o == null) ? IntPtr.Zero : o.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (o);
			}
		}

		/// <summary>
		/// Built once for the type and shared by every instance. Method IDs are looked up by the
		/// keys above, so a key that does not match the Java signature makes that call fail when it
		/// runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/viewmodels/ConfigurationItemViewModel", typeof (ConfigurationItemViewModelInvoker));
	}
}
