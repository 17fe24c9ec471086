/*
 * Gives a concrete managed type for wrapping Java AdManager objects, which the abstract AdManager
 * cannot provide. It fills in the abstract members by calling the Java methods through
 * InvokeAbstract..., so they run in whatever Java subclass the object actually belongs to. It
 * keeps its own static _members table for the same Java class, tied to this type. ThresholdClass
 * is inherited from AdManager.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Ads.Mediationtestsuite.Utils
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdManager']"
    [Register ("com/google/android/ads/mediationtestsuite/utils/AdManager", DoNotGenerateAcw=true)]
    internal class AdManagerInvoker : AdManager {

        /// <summary>
        /// A separate table for the same Java class, tied to AdManagerInvoker so that ThresholdType
        /// below reports this type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/ads/mediationtestsuite/utils/AdManager", typeof (AdManagerInvoker));

        /// <summary>
        /// The only constructor. It wraps a Java object that already exists and never creates a new
        /// one.
        /// </summary>
        public AdManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }


        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }


        protected override unsafe string AdAdapterClassName
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdManager']/method[@name='getAdAdapterClassName' and count(parameter)=0]"
            [Register ("getAdAdapterClassName", "()Ljava/lang/String;", "GetGetAdAdapterClassNameHandler")]
            get {
                const string __id = "getAdAdapterClassName.()Ljava/lang/String;";
                try {
                    // Abstract dispatch runs the Java object's own getAdAdapterClassName, passing
                    // no arguments.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // Converts the Java string to a .NET string and releases the returned local
                    // reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdManager']/method[@name='loadAd' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("loadAd", "(Landroid/content/Context;)V", "GetLoadAd_Landroid_content_Context_Handler")]
        public override unsafe void LoadAd (global::Android.Content.Context p0)
        {
            const string __id = "loadAd.(Landroid/content/Context;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Context is passed as Java null. Otherwise its handle is used.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Runs the Java object's loadAd implementation.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps the Context wrapper alive until the Java call has returned.
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.ads.mediationtestsuite.utils']/class[@name='AdManager']/method[@name='show' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
        [Register ("show", "(Landroid/app/Activity;)V", "GetShow_Landroid_app_Activity_Handler")]
        public override unsafe void Show (global::Android.App.Activity p0)
        {
            const string __id = "show.(Landroid/app/Activity;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Runs the Java object's show implementation. A null Activity is passed as Java
                // null.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps the Activity wrapper alive for the duration of the Java call.
                GC.KeepAlive (p0);
            }
        }

    }
}
