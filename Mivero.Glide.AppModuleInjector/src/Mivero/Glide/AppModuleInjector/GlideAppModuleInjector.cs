/*
 * Exposes the Java class GlideAppModuleInjector to managed code. The shared _members object
 * records the JNI class and its managed peer type, and class_ref and the property overrides read
 * their handles from it. Inject uses its static-method table to call the Java inject method with a
 * Glide AppGlideModule and returns that method's boolean result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mivero.Glide.AppModuleInjector
{
	// Metadata.xml XPath class reference: path="/api/package[@name='de.mivero.glide.appmoduleinjector']/class[@name='GlideAppModuleInjector']"
	[global::Android.Runtime.Register ("de/mivero/glide/appmoduleinjector/GlideAppModuleInjector", DoNotGenerateAcw=true)]
	public sealed class GlideAppModuleInjector : global::Java.Lang.Object {
		/// <summary>
		/// Gives the JNI class handle, read from the same peer data that the instance overrides
		/// use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference, and transfer states whether this wrapper takes
		/// ownership of the handle.
		/// </summary>
		internal GlideAppModuleInjector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Every handle and method lookup in this class goes through this object.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("de/mivero/glide/appmoduleinjector/GlideAppModuleInjector", typeof (GlideAppModuleInjector));

		// Metadata.xml XPath method reference: path="/api/package[@name='de.mivero.glide.appmoduleinjector']/class[@name='GlideAppModuleInjector']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='com.bumptech.glide.module.AppGlideModule']]"
		[Register ("inject", "(Lcom/bumptech/glide/module/AppGlideModule;)Z", "")]
		public static unsafe bool Inject (global::Bumptech.Glide.Module.AppGlideModule module)
		{
			// Identifies the method by its name plus JNI signature: it takes one AppGlideModule
			// argument and returns a boolean (Z).
			const string __id = "inject.(Lcom/bumptech/glide/module/AppGlideModule;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null module reaches Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((module == null) ? IntPtr.Zero : ((global::Java.Lang.Object) module).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				// Keeps the managed module reachable until the Java call returns, so its Java
				// reference is not released while still in use.
				GC.KeepAlive (module);
				return __rm;
			} finally {
			}
		}

	}
}
