/*
 * Binds the Java interface com/facebook/share/model/ShareModelBuilder, a share builder that can
 * also copy state from an existing share model through readFrom. IShareModelBuilder extends
 * IShareBuilder, so IShareModelBuilderInvoker implements both readFrom and the inherited build
 * when it wraps a Java builder. As in the other invokers, managed calls reach Java through lazily
 * cached method IDs, and the static n_ handler lets Java call readFrom on a C# implementation. The
 * model argument and the returned builder are both typed Java.Lang.Object, matching the P and E
 * type parameters.
 */
using System;
using Java.Interop;
using Android.Runtime;
namespace Com.Facebook.Share.Model {
	/// <summary>
	/// <para>Implemented by builder classes for a particular share model type to hold state and expose a build() method that creates a share object containing the media and state added to the builder.</para>
	/// </summary>
	/// <java-name>com/facebook/share/model/ShareModelBuilder</java-name>
	[Register ("com/facebook/share/model/ShareModelBuilder", "", "Com.Facebook.Share.Model.IShareModelBuilderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[] { "P extends com.facebook.share.model.ShareModel", "E extends com.facebook.share.model.ShareModelBuilder" })]
	public interface IShareModelBuilder : IShareBuilder {

		/// <summary>
		/// <para>Reads from the share model.</para>
		/// </summary>
		/// <returns>Java.Lang.Object</returns>
		/// <java-name>readFrom</java-name>
		[Register ("readFrom", "(Lcom/facebook/share/model/ShareModel;)Lcom/facebook/share/model/ShareModelBuilder;", "GetReadFrom_Lcom_facebook_share_model_ShareModel_Handler:Com.Facebook.Share.Model.IShareModelBuilderInvoker, Bindings.Facebook.Common.Android")]
		Java.Lang.Object ReadFrom (Java.Lang.Object p0);
	}

	[global::Android.Runtime.Register ("com/facebook/share/model/ShareModelBuilder", DoNotGenerateAcw=true)]
	internal partial class IShareModelBuilderInvoker : global::Java.Lang.Object, IShareModelBuilder {
		/// <summary>
		/// Lookup data for the ShareModelBuilder interface, used for the type check and reported as
		/// JniPeerMembers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/model/ShareModelBuilder", typeof (IShareModelBuilderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class. The readFrom and build IDs are resolved
		/// against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Facebook.Share.Model.IShareModelBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.IShareModelBuilder> (handle, transfer);
		}

		/// <summary>
		/// Only objects implementing ShareModelBuilder may be wrapped; any other object throws
		/// InvalidCastException before the base stores the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.share.model.ShareModelBuilder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IShareModelBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so that method lookups can use
			// it after this JNI frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_readFrom_Lcom_facebook_share_model_ShareModel_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for Java calls to readFrom; PPL_L is one object argument and an
		/// object result.
		/// </summary>
		static Delegate GetReadFrom_Lcom_facebook_share_model_ShareModel_Handler ()
		{
			if (cb_readFrom_Lcom_facebook_share_model_ShareModel_ == null)
				cb_readFrom_Lcom_facebook_share_model_ShareModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ReadFrom_Lcom_facebook_share_model_ShareModel_);
			return cb_readFrom_Lcom_facebook_share_model_ShareModel_;
		}

		static IntPtr n_ReadFrom_Lcom_facebook_share_model_ShareModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Share.Model.IShareModelBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Model.IShareModelBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The builder returned by the C# ReadFrom goes back to Java as a new local reference,
			// or as null if ReadFrom returns null.
			return JNIEnv.ToLocalJniHandle (__this.ReadFrom (p0));
		}
#pragma warning restore 0169

		IntPtr id_readFrom_Lcom_facebook_share_model_ShareModel_;
		public unsafe global::Java.Lang.Object ReadFrom (global::Java.Lang.Object p0)
		{
			// The Java signature declares a ShareModel parameter and a ShareModelBuilder result,
			// although C# sees both as Java.Lang.Object.
			if (id_readFrom_Lcom_facebook_share_model_ShareModel_ == IntPtr.Zero)
				id_readFrom_Lcom_facebook_share_model_ShareModel_ = JNIEnv.GetMethodID (class_ref, "readFrom", "(Lcom/facebook/share/model/ShareModel;)Lcom/facebook/share/model/ShareModelBuilder;");
			JValue* __args = stackalloc JValue [1];
			// A null model is passed to Java as null; otherwise the wrapper's existing handle is
			// used.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// Java declares the result as ShareModelBuilder, but here it is wrapped as a plain
			// Java.Lang.Object, so callers convert it as needed.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_readFrom_Lcom_facebook_share_model_ShareModel_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Build comes from the inherited IShareBuilder interface. This invoker keeps its own
		/// method ID for it, resolved against the wrapped object's class.
		/// </summary>
		IntPtr id_build;
		public unsafe global::Java.Lang.Object Build ()
		{
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Ljava/lang/Object;");
			// The local reference returned by build is owned by the new wrapper, as in
			// IShareBuilderInvoker.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_build, null), JniHandleOwnership.TransferLocalRef);
		}
	}
}
