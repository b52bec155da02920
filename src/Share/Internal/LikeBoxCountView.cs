/*
 * Wraps a Java view derived from FrameLayout, so managed code can create it from a Context, set
 * its text and choose its caret position. Calls go to Java through the shared _members table. The
 * cb_ delegates and their n_ methods route Java calls back into managed overrides of
 * SetCaretPosition and SetText. The nested LikeBoxCountViewCaretPosition wraps the Java enum of
 * caret positions, whose constants are read from Java static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Share.Internal
{
	[global::System.Obsolete("This class is obsoleted in this android platform")]
	[Register("com/facebook/share/internal/LikeBoxCountView", DoNotGenerateAcw=true)]
	public class LikeBoxCountView : global::Android.Widget.FrameLayout {
	
		/// <summary>
		/// Lookup table for the Java view class; method IDs are keyed by "name.signature" strings
		/// and reused after the first lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/internal/LikeBoxCountView", typeof (LikeBoxCountView));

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
		/// Wraps an existing Java view; the runtime uses this when a Java instance reaches managed
		/// code without a managed peer.
		/// </summary>
		protected LikeBoxCountView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		/// <summary>
		/// Passing IntPtr.Zero to the base leaves the wrapper unattached, so this constructor can
		/// create the Java view itself.
		/// </summary>
		[Obsolete (@"deprecated")]
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LikeBoxCountView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java instance is already attached, as when Java
			// constructs a managed subclass and the runtime then runs this constructor, so no
			// second Java view is created.
			if (Handle != IntPtr.Zero)
				return;
	
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance uses GetType(), so a managed subclass gets its own Java
				// counterpart. In that case the object is only allocated here, and its Java
				// constructor runs in FinishCreateInstance after SetHandle has attached it, so
				// callbacks made during construction can find this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper reachable until both creation steps have used its
				// handle.
				GC.KeepAlive (context);
			}
		}
	
		/// <summary>
		/// Delegate cache for setCaretPosition, built on the first handler request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_setCaretPosition_Lcom_facebook_share_internal_LikeBoxCountView_LikeBoxCountViewCaretPosition_;
		#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetSetCaretPosition_Lcom_facebook_share_internal_LikeBoxCountView_LikeBoxCountViewCaretPosition_Handler ()
		{
			if (cb_setCaretPosition_Lcom_facebook_share_internal_LikeBoxCountView_LikeBoxCountViewCaretPosition_ == null)
				cb_setCaretPosition_Lcom_facebook_share_internal_LikeBoxCountView_LikeBoxCountViewCaretPosition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCaretPosition_Lcom_facebook_share_internal_LikeBoxCountView_LikeBoxCountViewCaretPosition_);
			return cb_setCaretPosition_Lcom_facebook_share_internal_LikeBoxCountView_LikeBoxCountViewCaretPosition_;
		}
	
		/// <summary>
		/// Called from Java: both handles are wrapped without taking ownership, a zero caret handle
		/// becomes null, and then the possibly overridden SetCaretPosition runs.
		/// </summary>
		[global::System.Obsolete]
		static void n_SetCaretPosition_Lcom_facebook_share_internal_LikeBoxCountView_LikeBoxCountViewCaretPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_caretPosition)
		{
			LikeBoxCountView __this = global::Java.Lang.Object.GetObject<LikeBoxCountView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Share.Internal.LikeBoxCountView.LikeBoxCountViewCaretPosition caretPosition = global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.LikeBoxCountView.LikeBoxCountViewCaretPosition> (native_caretPosition, JniHandleOwnership.DoNotTransfer);
			__this.SetCaretPosition (caretPosition);
		}
		#pragma warning restore 0169
	
		[Obsolete (@"deprecated")]
		[Register ("setCaretPosition", "(Lcom/facebook/share/internal/LikeBoxCountView$LikeBoxCountViewCaretPosition;)V", "GetSetCaretPosition_Lcom_facebook_share_internal_LikeBoxCountView_LikeBoxCountViewCaretPosition_Handler")]
		public virtual unsafe void SetCaretPosition (global::Com.Facebook.Share.Internal.LikeBoxCountView.LikeBoxCountViewCaretPosition caretPosition)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null caretPosition is sent as Java null.
				__args [0] = new JniArgumentValue (caretPosition == null ? IntPtr.Zero : ((global::Java.Lang.Object) caretPosition).Handle);
				const string __id = "setCaretPosition.(Lcom/facebook/share/internal/LikeBoxCountView$LikeBoxCountViewCaretPosition;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (caretPosition);
			}
		}
	
		/// <summary>
		/// Delegate cache for setText, built lazily like the caret delegate.
		/// </summary>
		static Delegate cb_setText_Ljava_lang_String_;
		#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetSetText_Ljava_lang_String_Handler ()
		{
			if (cb_setText_Ljava_lang_String_ == null)
				cb_setText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetText_Ljava_lang_String_);
			return cb_setText_Ljava_lang_String_;
		}
	
		[global::System.Obsolete]
		static void n_SetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			LikeBoxCountView __this = global::Java.Lang.Object.GetObject<LikeBoxCountView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string without releasing its reference, which belongs to the Java
			// caller.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.SetText (text);
		}
		#pragma warning restore 0169
	
		[Obsolete (@"deprecated")]
		[Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler")]
		public virtual unsafe void SetText (string text)
		{
			// The managed text becomes a Java string local reference, which the finally block
			// frees whether or not the call throws.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				const string __id = "setText.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}
	
		/// <java-name>
		/// com/facebook/share/internal/LikeBoxCountView$LikeBoxCountViewCaretPosition
		/// </java-name>
		[Register ("com/facebook/share/internal/LikeBoxCountView$LikeBoxCountViewCaretPosition", DoNotGenerateAcw=true)]
		public sealed class LikeBoxCountViewCaretPosition : global::Java.Lang.Enum {
	
			/// <java-name>
			/// BOTTOM
			/// </java-name>
			[Register ("BOTTOM")]
			public static global::Com.Facebook.Share.Internal.LikeBoxCountView.LikeBoxCountViewCaretPosition Bottom {
				get {
					// Each read fetches the static field again and takes over the returned local
					// reference; the Java enum constant itself is the same object every time.
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.LikeBoxCountView.LikeBoxCountViewCaretPosition> (_members.StaticFields.GetObjectValue ("BOTTOM.Lcom/facebook/share/internal/LikeBoxCountView$LikeBoxCountViewCaretPosition;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <java-name>
			/// LEFT
			/// </java-name>
			[Register ("LEFT")]
			public static global::Com.Facebook.Share.Internal.LikeBoxCountView.LikeBoxCountViewCaretPosition Left {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.LikeBoxCountView.LikeBoxCountViewCaretPosition> (_members.StaticFields.GetObjectValue ("LEFT.Lcom/facebook/share/internal/LikeBoxCountView$LikeBoxCountViewCaretPosition;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <java-name>
			/// RIGHT
			/// </java-name>
			[Register ("RIGHT")]
			public static global::Com.Facebook.Share.Internal.LikeBoxCountView.LikeBoxCountViewCaretPosition Right {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.LikeBoxCountView.LikeBoxCountViewCaretPosition> (_members.StaticFields.GetObjectValue ("RIGHT.Lcom/facebook/share/internal/LikeBoxCountView$LikeBoxCountViewCaretPosition;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <java-name>
			/// TOP
			/// </java-name>
			[Register ("TOP")]
			public static global::Com.Facebook.Share.Internal.LikeBoxCountView.LikeBoxCountViewCaretPosition Top {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.LikeBoxCountView.LikeBoxCountViewCaretPosition> (_members.StaticFields.GetObjectValue ("TOP.Lcom/facebook/share/internal/LikeBoxCountView$LikeBoxCountViewCaretPosition;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
	
			/// <summary>
			/// Lookup table for the Java enum class, shared by the four constant properties and by
			/// ValueOf and Values.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/internal/LikeBoxCountView$LikeBoxCountViewCaretPosition", typeof (LikeBoxCountViewCaretPosition));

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
			/// Internal, so code outside this assembly cannot construct caret positions; they come
			/// from the Java enum through these properties, ValueOf or Values.
			/// </summary>
			internal LikeBoxCountViewCaretPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
	
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/share/internal/LikeBoxCountView$LikeBoxCountViewCaretPosition;", "")]
			public static unsafe global::Com.Facebook.Share.Internal.LikeBoxCountView.LikeBoxCountViewCaretPosition ValueOf (string name)
			{
				// Looks up a constant by its exact Java name, such as "LEFT", and frees the name
				// string's local reference afterwards; a name that matches no constant makes
				// Java's valueOf throw.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/facebook/share/internal/LikeBoxCountView$LikeBoxCountViewCaretPosition;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Internal.LikeBoxCountView.LikeBoxCountViewCaretPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}
	
			[Register ("values", "()[Lcom/facebook/share/internal/LikeBoxCountView$LikeBoxCountViewCaretPosition;", "")]
			public static unsafe global::Com.Facebook.Share.Internal.LikeBoxCountView.LikeBoxCountViewCaretPosition[] Values ()
			{
				// Converts the Java array of the enum's constants, in Java declaration order, into
				// a managed array and releases the array's local reference.
				return (global::Com.Facebook.Share.Internal.LikeBoxCountView.LikeBoxCountViewCaretPosition[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/facebook/share/internal/LikeBoxCountView$LikeBoxCountViewCaretPosition;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Facebook.Share.Internal.LikeBoxCountView.LikeBoxCountViewCaretPosition));
			}
		}
	}
}
