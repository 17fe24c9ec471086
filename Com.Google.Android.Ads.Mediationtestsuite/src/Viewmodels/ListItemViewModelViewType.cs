/*
 * Exposes a Java enum of list row kinds to C# as a sealed class whose instances are peers of the
 * Java enum constants. The five static properties read their constants from Java static fields
 * each time they are accessed. ValueOf, Values and WithValue call the enum's static lookup
 * methods, and Id calls the instance getter. All of them go through the single static _members
 * table, which resolves field and method IDs from their name-and-signature keys.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Viewmodels {
	[Register ("com/google/android/ads/mediationtestsuite/viewmodels/ListItemViewModel$ViewType", DoNotGenerateAcw=true)]
	public sealed class ListItemViewModelViewType : global::Java.Lang.Enum {
		/// <summary>
		/// Raw handle of the Java enum class reference, for callers that need the class reference
		/// itself.
		/// </summary>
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

		/// <summary>
		/// Internal, so code outside this assembly cannot create instances; instances come from
		/// wrapping references that Java returns.
		/// </summary>
		internal ListItemViewModelViewType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by all static and instance members below; it holds the Java class and looks up
		/// method and field IDs by key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/viewmodels/ListItemViewModel$ViewType", typeof (ListItemViewModelViewType));

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/android/ads/mediationtestsuite/viewmodels/ListItemViewModel$ViewType;", "")]
		public static unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ListItemViewModelViewType ValueOf (string name)
		{
			// A new Java string is made for name for this call and deleted in the finally block,
			// even when valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args [0] = new JniArgumentValue (native_name);
				// A Java enum's valueOf needs the exact constant name, case included, and throws
				// IllegalArgumentException when no constant matches.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/android/ads/mediationtestsuite/viewmodels/ListItemViewModel$ViewType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ListItemViewModelViewType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/google/android/ads/mediationtestsuite/viewmodels/ListItemViewModel$ViewType;", "")]
		public static unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ListItemViewModelViewType[] Values ()
		{
			const string __id = "values.()[Lcom/google/android/ads/mediationtestsuite/viewmodels/ListItemViewModel$ViewType;";
			// Java's values() returns the constants in declaration order in a new array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Each element of the Java array is wrapped as a managed peer, giving a C# array of
			// the same length and order.
			return (global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ListItemViewModelViewType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ListItemViewModelViewType));
		}

		[Register ("withValue", "(I)Lcom/google/android/ads/mediationtestsuite/viewmodels/ListItemViewModel$ViewType;", "")]
		public static unsafe global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ListItemViewModelViewType WithValue (int id)
		{
			const string __id = "withValue.(I)Lcom/google/android/ads/mediationtestsuite/viewmodels/ListItemViewModel$ViewType;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is passed by value, so unlike ValueOf there is no reference to clean up
			// afterwards.
			__args [0] = new JniArgumentValue (id);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The constant that Java returns for id is handed back as its managed peer.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ListItemViewModelViewType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public unsafe int Id {
			[Register ("getId", "()I", "")]
			get {
				const string __id = "getId.()I";
				// The abstract invoke uses virtual dispatch on the Java constant, so getId runs as
				// defined by that constant's class.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		[global::Android.Runtime.Register ("AD_LOAD")]
		public static global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ListItemViewModelViewType AdLoad {
			get {
				// The key is the field name plus its type signature; the four constants below use
				// the same pattern.
				const string __id = "AD_LOAD.Lcom/google/android/ads/mediationtestsuite/viewmodels/ListItemViewModel$ViewType;";
			
				// The static field is read from Java on every access; nothing here caches it on
				// the managed side.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// GetObject maps the reference to the managed peer for that Java constant and
				// releases the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ListItemViewModelViewType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DETAIL_ITEM")]
		public static global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ListItemViewModelViewType DetailItem {
			get {
				const string __id = "DETAIL_ITEM.Lcom/google/android/ads/mediationtestsuite/viewmodels/ListItemViewModel$ViewType;";
			
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ListItemViewModelViewType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("HEADER")]
		public static global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ListItemViewModelViewType Header {
			get {
				const string __id = "HEADER.Lcom/google/android/ads/mediationtestsuite/viewmodels/ListItemViewModel$ViewType;";
			
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ListItemViewModelViewType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("INFO_LABEL")]
		public static global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ListItemViewModelViewType InfoLabel {
			get {
				const string __id = "INFO_LABEL.Lcom/google/android/ads/mediationtestsuite/viewmodels/ListItemViewModel$ViewType;";
			
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ListItemViewModelViewType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("REGISTER_TEST_DEVICE")]
		public static global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ListItemViewModelViewType RegisterTestDevice {
			get {
				const string __id = "REGISTER_TEST_DEVICE.Lcom/google/android/ads/mediationtestsuite/viewmodels/ListItemViewModel$ViewType;";
			
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Ads.Mediationtestsuite.Viewmodels.ListItemViewModelViewType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
