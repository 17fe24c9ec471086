/*
 * Exposes the Java BuildConfig class of the com.dorritec.progressbar package to C# as constants
 * plus a peer wrapper. The constants are compile-time values, so reading them never calls into
 * Java. The static _members table, keyed by the JNI class name, backs class_ref, JniPeerMembers
 * and both threshold properties, and the public constructor uses it to create the Java object.
 */
using System;

namespace Com.Dorritec.Progressbar {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dorritec.progressbar']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/dorritec/progressbar/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("APPLICATION_ID")]
		[global::System.Obsolete ("deprecated")]
		public const string ApplicationId = "com.dorritec.progressbar";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dorritec.progressbar']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dorritec.progressbar']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dorritec.progressbar']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dorritec.progressbar']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "com.dorritec.progressbar";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dorritec.progressbar']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dorritec.progressbar']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "1.0";

		/// <summary>
		/// Returns the JNI class handle that _members resolved for this type; the new modifier
		/// hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so base-class calls are
		/// matched against this exact Java class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static member lookups for this class go through this single table, keyed by the JNI name
		/// "com/dorritec/progressbar/BuildConfig".
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/dorritec/progressbar/BuildConfig", typeof (BuildConfig));

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of that handle.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorritec.progressbar']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call stores no handle, so a nonzero Handle here means a peer is already
			// attached, and creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance builds the Java object through the no-argument "()V"
				// constructor, SetHandle binds its local reference to this wrapper, and
				// FinishCreateInstance then completes the pairing with Handle already set.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	} /* class BuildConfig */
}
