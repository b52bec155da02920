using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Facebook {
    /// <summary>
    /// <para>com.facebook.LoginStatusCallback manages the response state of the LoginManager.</para>
    /// </summary>
    /// <java-name>com/facebook/LoginStatusCallback</java-name>
    [Register("com/facebook/LoginStatusCallback", "", "Com.Facebook.ILoginStatusCallbackInvoker")]
    public interface ILoginStatusCallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// <para>The method that will be called when the login finishes ok.</para>
        /// </summary>
        /// <java-name>onCompleted</java-name>
        [Register("onCompleted", "(Lcom/facebook/AccessToken;)V", "GetOnCompleted_Lcom_facebook_AccessToken_Handler:Com.Facebook.ILoginStatusCallbackInvoker, Bindings.Facebook.Common.Android")]
        void OnCompleted(global::Com.Facebook.AccessToken p0);

        /// <summary>
        /// <para>The method that will be called when the login fails.</para>
        /// </summary>
        /// <java-name>onError</java-name>
        [Register("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler:Com.Facebook.ILoginStatusCallbackInvoker, Bindings.Facebook.Common.Android")]
        void OnError(global::Java.Lang.Exception p0);

        /// <summary>
        /// <para>The method that will be called when the login attempt is unsuccessful.</para>
        /// </summary>
        /// <java-name>onFailure</java-name>
        [Register("onFailure", "()V", "GetOnFailureHandler:Com.Facebook.ILoginStatusCallbackInvoker, Bindings.Facebook.Common.Android")]
        void OnFailure();
    }
}
