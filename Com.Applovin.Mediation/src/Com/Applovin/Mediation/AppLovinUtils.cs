/*
 * Exposes a Java utility class's static methods to managed code, plus a nested class holding two
 * server-parameter key constants. Each static wrapper packs its arguments into a stack array of
 * JNI values and invokes the Java method by its name-and-descriptor string through the shared
 * peer-members table. It then turns the result into a managed string, bool or int. A null managed
 * object argument is passed as a zero handle, so Java receives null.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Applovin.Mediation {
	[Register ("com/applovin/mediation/AppLovinUtils", DoNotGenerateAcw = true)]
	public class AppLovinUtils : Java.Lang.Object {
		/// <summary>
		/// Static lookup table for this Java class; every static call below resolves its method ID
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/applovin/mediation/AppLovinUtils", typeof (AppLovinUtils));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer controls ownership of that reference.
		/// </summary>
		protected AppLovinUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe AppLovinUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";
			// Skips creating a Java object when a handle is already present, as when the runtime
			// wraps a Java-created instance.
			if (Handle != IntPtr.Zero)
				return;
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		[Register ("retrieveSdkKey", "(Landroid/content/Context;Landroid/os/Bundle;)Ljava/lang/String;", "")]
		public static unsafe string RetrieveSdkKey (Android.Content.Context context, Android.OS.Bundle serverParameters)
		{
			// Must match the Java method name and descriptor exactly: takes a Context and a
			// Bundle, returns a String.
			const string id = "retrieveSdkKey.(Landroid/content/Context;Landroid/os/Bundle;)Ljava/lang/String;";
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				// Null maps to IntPtr.Zero, which reaches Java as null.
				args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				args [1] = new JniArgumentValue (serverParameters == null ? IntPtr.Zero : serverParameters.Handle);
				JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod (id, args);
				// Converts the returned Java string to a managed string, and TransferLocalRef
				// releases the local reference.
				return JNIEnv.GetString (reference.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both wrappers reachable until the call finishes, since only their raw
				// handles were passed and a finalizer could otherwise release them mid-call.
				GC.KeepAlive (context);
				GC.KeepAlive (serverParameters);
			}
		}

		[Register ("retrieveZoneId", "(Landroid/os/Bundle;)Ljava/lang/String;", "")]
		public static unsafe string RetrieveZoneId (Android.OS.Bundle serverParameters)
		{
			// Descriptor takes one Bundle and returns a String; the conversion and keep-alive work
			// as in RetrieveSdkKey.
			const string id = "retrieveZoneId.(Landroid/os/Bundle;)Ljava/lang/String;";
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (serverParameters == null ? IntPtr.Zero : serverParameters.Handle);
				JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod (id, args);
				return JNIEnv.GetString (reference.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (serverParameters);
			}
		}

		[Register ("shouldMuteAudio", "(Landroid/os/Bundle;)Z", "")]
		public static unsafe bool ShouldMuteAudio (Android.OS.Bundle networkExtras)
		{
			const string id = "shouldMuteAudio.(Landroid/os/Bundle;)Z";
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (networkExtras == null ? IntPtr.Zero : networkExtras.Handle);
				// A primitive boolean comes back directly, so there is no reference to release.
				return _members.StaticMethods.InvokeBooleanMethod (id, args);
			} finally {
				GC.KeepAlive (networkExtras);
			}
		}

		[Register ("toAdMobErrorCode", "(I)I", "")]
		public static unsafe int ToAdMobErrorCode (int applovinErrorCode)
		{
			const string id = "toAdMobErrorCode.(I)I";
			// An int argument holds no object handle, so this wrapper needs no try/finally or
			// keep-alive.
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (applovinErrorCode);
			return _members.StaticMethods.InvokeInt32Method (id, args);
		}

		[Register ("com/applovin/mediation/AppLovinUtils$ServerParameterKeys", DoNotGenerateAcw = true)]
		public class ServerParameterKeys : Java.Lang.Object {
			/// <summary>
			/// Register ties each constant to its Java static field; as C# consts, their values are
			/// copied into calling code at compile time.
			/// </summary>
			[Register ("SDK_KEY")]
			public const string SdkKey = "sdkKey";

			[Register ("ZONE_ID")]
			public const string ZoneId = "zone_id";

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/applovin/mediation/AppLovinUtils$ServerParameterKeys", typeof (ServerParameterKeys));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only this wrapping constructor exists, so instances come from Java references or
			/// subclasses, not from a public new.
			/// </summary>
			protected ServerParameterKeys (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
