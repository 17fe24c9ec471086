/*
 * Lets C# code read and set the progress value of an existing Java view through JNI. The static
 * _members resolves the Java class once for the type, and every property call goes through it.
 * Progress forwards each get and set to the Java getProgress and setProgress methods, so the Java
 * object holds the state and nothing is cached on the managed side. Instances come only from Java
 * references that already exist.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dorritec.Progressbar {

	[global::Android.Runtime.Register ("com/dorritec/progressbar/CircleProgressBar", DoNotGenerateAcw=true)]
	public partial class CircleProgressBar : global::Android.Views.View {

		/// <summary>
		/// One shared peer-members object for every instance; it pairs the JNI class name with this
		/// managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/dorritec/progressbar/CircleProgressBar", typeof (CircleProgressBar));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CircleProgressBar (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe int Progress {
			[global::Android.Runtime.Register ("getProgress", "()I", "")]
			get {
				// The key is the Java name, a dot and the JNI signature; null means no arguments
				// are passed.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getProgress.()I", this, null);
			}
			[global::Android.Runtime.Register ("setProgress", "(I)V", "")]
			set {
				// The single int argument sits in a one-slot stack buffer, which lives only for
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setProgress.(I)V", this, __args);
			}
		}

		[global::Android.Runtime.Register ("com/dorritec/progressbar/CircleProgressBar$ProgressFormatter", "", "")]
		public partial interface IProgressFormatter : IJavaObject {

			/// <summary>
			/// Two ints go in and a Java CharSequence comes back, as the
			/// (II)Ljava/lang/CharSequence; signature states.
			/// </summary>
			[global::Android.Runtime.Register ("format", "(II)Ljava/lang/CharSequence;", "")]
			global::Java.Lang.ICharSequence FormatFormatted (int p0, int p1);
		}
	} /* class CircleProgressBar */
}
