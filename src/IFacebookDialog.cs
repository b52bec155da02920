using System;
using Java.Interop;
using Android.Runtime;

using Android.Content;

namespace Com.Facebook {
    /// <summary>
    /// <para>Root type for all share dialogs.</para>
    /// </summary>
    /// <java-name>com/facebook/FacebookDialog</java-name>
    [Register("com/facebook/FacebookDialog", "", "Com.Facebook.IFacebookDialogInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "CONTENT", "RESULT" })]
    public interface IFacebookDialog : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// <para>Indicates whether the dialog can be shown for the arguments that it would receive.</para>
        /// </summary>
        /// <java-name>canShow</java-name>
        [Register("canShow", "(Ljava/lang/Object;)Z", "GetCanShow_Ljava_lang_Object_Handler:Com.Facebook.IFacebookDialogInvoker, Bindings.Facebook.Common.Android")]
        bool CanShow(global::Java.Lang.Object p0);

        /// <summary>
        /// <para>Registers a callback for processing results.</para>
        /// </summary>
        /// <java-name>registerCallback</java-name>
        [Register("registerCallback", "(Lcom/facebook/CallbackManager;Lcom/facebook/FacebookCallback;)V", "GetRegisterCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_Handler:Com.Facebook.IFacebookDialogInvoker, Bindings.Facebook.Common.Android")]
        void RegisterCallback(global::Com.Facebook.ICallbackManager p0, global::Com.Facebook.IFacebookCallback p1);

        /// <summary>
        /// <para>Registers a callback for processing results.</para>
        /// </summary>
        /// <java-name>registerCallback</java-name>
        [Register("registerCallback", "(Lcom/facebook/CallbackManager;Lcom/facebook/FacebookCallback;I)V", "GetRegisterCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_IHandler:Com.Facebook.IFacebookDialogInvoker, Bindings.Facebook.Common.Android")]
        void RegisterCallback(global::Com.Facebook.ICallbackManager p0, global::Com.Facebook.IFacebookCallback p1, int p2);

        /// <summary>
        /// <para>Shows the dialog with the given arguments. The arguments would typically be an object that the dialog uses to determine what should be shared. This generally would be a content object that is appropriate for the dialog.</para>
        /// </summary>
        /// <java-name>show</java-name>
        [Register("show", "(Ljava/lang/Object;)V", "GetShow_Ljava_lang_Object_Handler:Com.Facebook.IFacebookDialogInvoker, Bindings.Facebook.Common.Android")]
        void Show(global::Java.Lang.Object p0);
    }
}
