/*
 * Mirrors a Java build-configuration class. It exposes the adapter version, build type, debug flag
 * and package name as constants tied to their Java fields. It also carries the usual peer plumbing
 * to wrap or create a Java instance.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Applovin.Mediation {
	[Register ("com/applovin/mediation/BuildConfig", DoNotGenerateAcw = true)]
	public sealed class BuildConfig : Java.Lang.Object {
		/// <summary>
		/// Compile-time constants; a managed caller sees these values even if the loaded Java
		/// library differs.
		/// </summary>
		[Register ("ADAPTER_VERSION")]
		public const string AdapterVersion = "10.3.0.0";

		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		[Register ("DEBUG")]
		public const bool Debug = false;

		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "com.applovin.mediation";

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/applovin/mediation/BuildConfig", typeof (BuildConfig));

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
		/// Internal rather than protected because the class is sealed; only code in this assembly
		/// can wrap an existing reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";
			// Returns early when the runtime has already supplied a handle, so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}
	}
}
