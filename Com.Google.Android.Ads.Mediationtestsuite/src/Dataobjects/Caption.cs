/*
 * Wraps the Java Caption class and its nested Component enum for .NET through JNI. A Caption is
 * built from a TestState, a Component and optionally a version string. It exposes these again
 * through GetComponent, TestState and Version, each of which invokes the matching Java getter.
 * Java calls into managed overrides of those getters arrive through the n_ callbacks, whose
 * delegates the handler methods build lazily and cache. Component reads its constants from Java
 * static fields on every access and also offers Java's valueOf, values and getStringResId.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Dataobjects {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Caption']"
	[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/dataobjects/Caption", DoNotGenerateAcw=true)]
	public partial class Caption : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegate for Java calls to getTestState; stays null until the runtime first asks
		/// for it.
		/// </summary>
		static Delegate cb_getTestState;
#pragma warning disable 0169
		/// <summary>
		/// Named by the TestState getter's Register attribute; the runtime asks for it when a
		/// managed override must be callable from Java.
		/// </summary>
		static Delegate GetGetTestStateHandler ()
		{
			if (cb_getTestState == null)
				cb_getTestState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTestState);
			return cb_getTestState;
		}

		/// <summary>
		/// Wraps the Java receiver without taking its reference, reads the managed TestState and
		/// hands Java a new local reference to it.
		/// </summary>
		static IntPtr n_GetTestState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TestState);
		}
#pragma warning restore 0169

		static Delegate cb_getVersion;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern for getVersion: a null field means no delegate has been requested yet.
		/// </summary>
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Unlike the object getters, a managed string has no Java handle of its own, so NewString
		/// builds a Java string from the value and returns it as a local reference.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		static Delegate cb_getComponent;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate that lets Java reach a managed override of
		/// getComponent.
		/// </summary>
		static Delegate GetGetComponentHandler ()
		{
			if (cb_getComponent == null)
				cb_getComponent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetComponent);
			return cb_getComponent;
		}

		static IntPtr n_GetComponent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through GetComponent() so that an override of the managed method is what Java
			// receives.
			return JNIEnv.ToLocalJniHandle (__this.GetComponent ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Used by Caption's constructors and getters to look up its Java methods by
		/// "name.signature"; Component keeps a separate table for the enum class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/Caption", typeof (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class handle from _members; ThresholdType below reports the managed
			// type that class is bound to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java Caption that already exists; transfer decides whether this wrapper owns
		/// javaReference or only borrows it.
		/// </summary>
		protected Caption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Caption']/constructor[@name='Caption' and count(parameter)=2 and parameter[1][@type='com.google.android.ads.mediationtestsuite.viewmodels.TestState'] and parameter[2][@type='com.google.android.ads.mediationtestsuite.dataobjects.Caption.Component']]"
		[Register (".ctor", "(Lcom/google/android/ads/mediationtestsuite/viewmodels/TestState;Lcom/google/android/ads/mediationtestsuite/dataobjects/Caption$Component;)V", "")]
		public unsafe Caption (global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.TestState state, global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption.Component component) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero when the runtime built this peer for a Caption that Java created,
			// so no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null state or component is passed to Java as a null reference (IntPtr.Zero);
				// otherwise the wrapper's existing handle is passed as is.
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				__args [1] = new JniArgumentValue ((component == null) ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				// The signature picks the two-argument Java constructor; GetType() lets a managed
				// subclass create its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/ads/mediationtestsuite/viewmodels/TestState;Lcom/google/android/ads/mediationtestsuite/dataobjects/Caption$Component;)V", GetType (), __args);
				// The wrapper takes over the new object's reference before FinishCreateInstance
				// runs, so the instance is already bound to its handle at that point.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/ads/mediationtestsuite/viewmodels/TestState;Lcom/google/android/ads/mediationtestsuite/dataobjects/Caption$Component;)V", this, __args);
			} finally {
				// Keeps state and component alive until Java has used their handles, because the
				// argument array holds only raw pointers the collector cannot see.
				global::System.GC.KeepAlive (state);
				global::System.GC.KeepAlive (component);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Caption']/constructor[@name='Caption' and count(parameter)=3 and parameter[1][@type='com.google.android.ads.mediationtestsuite.viewmodels.TestState'] and parameter[2][@type='com.google.android.ads.mediationtestsuite.dataobjects.Caption.Component'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/google/android/ads/mediationtestsuite/viewmodels/TestState;Lcom/google/android/ads/mediationtestsuite/dataobjects/Caption$Component;Ljava/lang/String;)V", "")]
		public unsafe Caption (global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.TestState state, global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption.Component component, string version) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the two-argument constructor when this peer already has a Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// Converts version into a Java string local reference; it is freed in finally whatever
			// the outcome.
			IntPtr native_version = JNIEnv.NewString (version);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				__args [1] = new JniArgumentValue ((component == null) ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				// version fills the third slot, matching the trailing Ljava/lang/String; in the
				// constructor signature.
				__args [2] = new JniArgumentValue (native_version);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/ads/mediationtestsuite/viewmodels/TestState;Lcom/google/android/ads/mediationtestsuite/dataobjects/Caption$Component;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/ads/mediationtestsuite/viewmodels/TestState;Lcom/google/android/ads/mediationtestsuite/dataobjects/Caption$Component;Ljava/lang/String;)V", this, __args);
			} finally {
				// Only the string is a new local reference made here; the state and component
				// handles belong to their own wrappers and are just kept alive.
				JNIEnv.DeleteLocalRef (native_version);
				global::System.GC.KeepAlive (state);
				global::System.GC.KeepAlive (component);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Caption']/method[@name='getComponent' and count(parameter)=0]"
		[Register ("getComponent", "()Lcom/google/android/ads/mediationtestsuite/dataobjects/Caption$Component;", "GetGetComponentHandler")]
		public virtual unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption.Component GetComponent ()
		{
			const string __id = "getComponent.()Lcom/google/android/ads/mediationtestsuite/dataobjects/Caption$Component;";
			// With this as receiver, Java's getComponent is called; from an instance of a managed
			// subclass the call is made non-virtually, so an override calling base does not loop.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Returns the wrapper for the Java enum constant, which takes over the local reference
			// Java returned.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption.Component> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public virtual unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.TestState TestState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Caption']/method[@name='getTestState' and count(parameter)=0]"
			[Register ("getTestState", "()Lcom/google/android/ads/mediationtestsuite/viewmodels/TestState;", "GetGetTestStateHandler")]
			get {
				const string __id = "getTestState.()Lcom/google/android/ads/mediationtestsuite/viewmodels/TestState;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Maps the returned reference to a TestState wrapper, which takes over that local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.TestState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Caption']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the returned Java string into a managed string and releases the local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Caption']/class[@name='Component']"
		[global::Android.Runtime.Register ("com/google/android/ads/mediationtestsuite/dataobjects/Caption$Component", DoNotGenerateAcw=true)]
		public sealed partial class Component : global::Java.Lang.Enum {

			/// <summary>
			/// Lookup table for the Caption$Component enum class, separate from the outer Caption's
			/// _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/dataobjects/Caption$Component", typeof (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption.Component));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Caption']/class[@name='Component']/field[@name='ADAPTER']"
			[Register ("ADAPTER")]
			public static global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption.Component Adapter {
				get {
					const string __id = "ADAPTER.Lcom/google/android/ads/mediationtestsuite/dataobjects/Caption$Component;";
			
					// Each read fetches the Java static field ADAPTER again through JNI; nothing
					// is cached on the managed side.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The wrapper takes over the local reference the field read returned.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption.Component> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Caption']/class[@name='Component']/field[@name='AD_LOAD']"
			[Register ("AD_LOAD")]
			public static global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption.Component AdLoad {
				get {
					const string __id = "AD_LOAD.Lcom/google/android/ads/mediationtestsuite/dataobjects/Caption$Component;";
			
					// Works like Adapter but reads the AD_LOAD field.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption.Component> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Caption']/class[@name='Component']/field[@name='MANIFEST']"
			[Register ("MANIFEST")]
			public static global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption.Component Manifest {
				get {
					const string __id = "MANIFEST.Lcom/google/android/ads/mediationtestsuite/dataobjects/Caption$Component;";
			
					// Reads the MANIFEST constant from Java on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption.Component> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Caption']/class[@name='Component']/field[@name='SDK']"
			[Register ("SDK")]
			public static global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption.Component Sdk {
				get {
					const string __id = "SDK.Lcom/google/android/ads/mediationtestsuite/dataobjects/Caption$Component;";
			
					// Reads the SDK constant from Java on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption.Component> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Handle of the Java enum class, taken from this type's own _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot build Component wrappers; instances
			/// come from the static fields, ValueOf or Values.
			/// </summary>
			internal Component (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public unsafe int StringResId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Caption']/class[@name='Component']/method[@name='getStringResId' and count(parameter)=0]"
				[Register ("getStringResId", "()I", "")]
				get {
					const string __id = "getStringResId.()I";
					// Calls Java getStringResId on this constant and returns its int directly; no
					// handler is registered for overrides, and the class is sealed.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Caption']/class[@name='Component']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/android/ads/mediationtestsuite/dataobjects/Caption$Component;", "")]
			public static unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption.Component ValueOf (string name)
			{
				// name becomes a Java string local reference, which is freed in finally.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Calls Java's static valueOf, which matches the exact constant name, so "SDK"
					// yields Sdk; a name with no match makes Java throw, and that surfaces here as
					// an exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/android/ads/mediationtestsuite/dataobjects/Caption$Component;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption.Component> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.dataobjects']/class[@name='Caption']/class[@name='Component']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/google/android/ads/mediationtestsuite/dataobjects/Caption$Component;", "")]
			public static unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption.Component[] Values ()
			{
				const string __id = "values.()[Lcom/google/android/ads/mediationtestsuite/dataobjects/Caption$Component;";
				// A static call with no arguments, so null is passed in place of an argument
				// array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the returned Java array into a managed Component[] with the element
				// type given by typeof, taking over the array's local reference.
				return (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption.Component[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Android.Ads.Mediationtestsuite.Dataobjects.Caption.Component));
			}
		}

	}
}
