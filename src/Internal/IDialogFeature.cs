using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Facebook.Internal {
    /// <summary>
    /// <para>Contract for Metadata concerning Facebook Platform Dialog Version.</para>
    /// </summary>
    /// <java-name>com/facebook/internal/DialogFeature</java-name>
    [Register("com/facebook/internal/DialogFeature", "", "Com.Facebook.Internal.IDialogFeatureInvoker")]
    public interface IDialogFeature : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// <para>The action to invoke for this feature.</para>
        /// </summary>
        /// <java-name>getAction</java-name>
        string Action
        {
            // The third part of each Register attribute names the invoker handler that Java calls
            // when a managed class implements this interface.
            [Register("getAction", "()Ljava/lang/String;", "GetGetActionHandler:Com.Facebook.Internal.IDialogFeatureInvoker, Bindings.Facebook.Common.Android")]
            get;
        }

        /// <summary>
        /// <para>The minimum version needed to use this feature.</para>
        /// </summary>
        /// <java-name>getMinVersion</java-name>
        int MinVersion
        {
            // The minimum version is compared against the installed platform version, which
            // decides whether the feature is offered.
            [Register("getMinVersion", "()I", "GetGetMinVersionHandler:Com.Facebook.Internal.IDialogFeatureInvoker, Bindings.Facebook.Common.Android")]
            get;
        }

        /// <summary>
        /// <para>The name of this feature.</para>
        /// </summary>
        /// <java-name>name</java-name>
        [Register("name", "()Ljava/lang/String;", "GetNameHandler:Com.Facebook.Internal.IDialogFeatureInvoker, Bindings.Facebook.Common.Android")]
        string Name();
    }
}
