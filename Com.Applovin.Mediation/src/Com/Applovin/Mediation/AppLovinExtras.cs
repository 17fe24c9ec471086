/*
 * Lets managed code create a Java extras class and its nested builder, and call the builder's
 * methods over JNI. Each wrapper keeps a static peer-members table, keyed on the Java class name,
 * that resolves the class and method IDs every member uses. Public constructors create the Java
 * object only when no handle exists yet. Builder's SetMuteAudio and Build invoke the Java methods
 * by signature and wrap the returned local references. The n_ callbacks, reached through the
 * Get…Handler factories, route calls made from Java back into managed overrides.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Applovin.Mediation {
	[Register ("com/applovin/mediation/AppLovinExtras", DoNotGenerateAcw = true)]
	public class AppLovinExtras : Java.Lang.Object {
		/// <summary>
		/// Shared lookup table for this class; the string must match the Java class name exactly,
		/// or class and method lookups fail at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/applovin/mediation/AppLovinExtras", typeof (AppLovinExtras));

		/// <summary>
		/// Raw JNI handle of the Java class, resolved through the same table.
		/// </summary>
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
		/// Used when wrapping an existing Java object; transfer decides whether this wrapper takes
		/// over the given reference.
		/// </summary>
		protected AppLovinExtras (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe AppLovinExtras () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";
			// A handle is already set when the runtime builds this peer for an object Java
			// created, so returning here avoids making a second Java instance.
			if (Handle != IntPtr.Zero)
				return;
			// GetType() lets a managed subclass be created as its matching Java type; SetHandle
			// must take the new local reference before FinishCreateInstance runs.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		[Register ("com/applovin/mediation/AppLovinExtras$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/applovin/mediation/AppLovinExtras$Builder", typeof (Builder));

			/// <summary>
			/// Delegates cached for the handler factories below, built on first request and then
			/// reused so the callback is not garbage-collected.
			/// </summary>
			static Delegate cb_build;
			static Delegate cb_setMuteAudio_Z;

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

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string signature = "()V";
				if (Handle != IntPtr.Zero)
					return;
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, null);
			}

			/// <summary>
			/// Named in Build's Register attribute; the runtime calls it to get the native callback
			/// when a managed subclass overrides Build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Build));
				return cb_build;
			}

			/// <summary>
			/// Called from Java: finds the managed peer for native__this without taking ownership,
			/// calls the virtual Build so any override runs, and hands the Bundle back as a local
			/// JNI handle.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				var builder = Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (builder.Build ());
			}

			[Register ("build", "()Landroid/os/Bundle;", "GetBuildHandler")]
			public virtual unsafe Android.OS.Bundle Build ()
			{
				const string id = "build.()Landroid/os/Bundle;";
				// Virtual dispatch on the Java side; the returned local reference is then owned by
				// the Bundle wrapper through TransferLocalRef.
				JniObjectReference reference = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
				return Java.Lang.Object.GetObject<Android.OS.Bundle> (reference.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetSetMuteAudio_ZHandler ()
			{
				if (cb_setMuteAudio_Z == null)
					cb_setMuteAudio_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_SetMuteAudio_Z));
				return cb_setMuteAudio_Z;
			}

			static IntPtr n_SetMuteAudio_Z (IntPtr jnienv, IntPtr native__this, bool muteAudio)
			{
				var builder = Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (builder.SetMuteAudio (muteAudio));
			}

			[Register ("setMuteAudio", "(Z)Lcom/applovin/mediation/AppLovinExtras$Builder;", "GetSetMuteAudio_ZHandler")]
			public virtual unsafe Builder SetMuteAudio (bool muteAudio)
			{
				const string id = "setMuteAudio.(Z)Lcom/applovin/mediation/AppLovinExtras$Builder;";
				// One stack-allocated JNI argument slot carries the bool, so nothing needs freeing
				// after the call.
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (muteAudio);
				JniObjectReference reference = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, args);
				// Returns a Builder wrapper, so calls chain, e.g. new
				// Builder().SetMuteAudio(true).Build().
				return Java.Lang.Object.GetObject<Builder> (reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
