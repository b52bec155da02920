/*
 * Binds the Java view com/facebook/share/widget/LikeView as an obsolete FrameLayout subclass,
 * together with its nested Java enum ObjectType. The view has only the handle constructor the
 * runtime uses when it wraps an existing Java object, so managed code obtains a LikeView only from
 * Java. ObjectType exposes three enum constants. Each one reads its static field through the
 * enum's _members and wraps the result. No value is cached, so every get makes a fresh JNI field
 * read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Share.Widget {
	/// <summary>
	/// <para>This class provides the UI for liking objects; here only the kinds of object it can like are bound.</para>
	/// </summary>
	/// <java-name>com/facebook/share/widget/LikeView</java-name>
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/facebook/share/widget/LikeView", DoNotGenerateAcw=true)]
	public class LikeView : global::Android.Widget.FrameLayout {
		/// <summary>
		/// Peer members keyed by the Java class name; every JNI lookup for LikeView goes through
		/// them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/widget/LikeView", typeof (LikeView));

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
		/// Protected, so a subclass that wraps a Java LikeView can pass the handle through;
		/// transfer decides whether the wrapper takes ownership of the reference.
		/// </summary>
		protected LikeView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>com/facebook/share/widget/LikeView$ObjectType</java-name>
		[global::Android.Runtime.Register ("com/facebook/share/widget/LikeView$ObjectType", DoNotGenerateAcw=true)]
		public sealed class ObjectType : global::Java.Lang.Enum {
			/// <summary>
			/// A separate set of peer members for the nested enum class, named with "$".
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/share/widget/LikeView$ObjectType", typeof (ObjectType));

			[Register ("OPEN_GRAPH")]
			public static global::Com.Facebook.Share.Widget.LikeView.ObjectType OpenGraph {
				get {
					// The key is the Java field name followed by its JNI type. GetObjectValue
					// returns a local reference, which GetObject wraps and then releases because
					// of TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Widget.LikeView.ObjectType> (_members.StaticFields.GetObjectValue ("OPEN_GRAPH.Lcom/facebook/share/widget/LikeView$ObjectType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("PAGE")]
			public static global::Com.Facebook.Share.Widget.LikeView.ObjectType Page {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Widget.LikeView.ObjectType> (_members.StaticFields.GetObjectValue ("PAGE.Lcom/facebook/share/widget/LikeView$ObjectType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// UNKNOWN is read the same way as OPEN_GRAPH and PAGE, with a fresh field read on each
			/// get.
			/// </summary>
			[Register ("UNKNOWN")]
			public static global::Com.Facebook.Share.Widget.LikeView.ObjectType Unknown {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Share.Widget.LikeView.ObjectType> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/facebook/share/widget/LikeView$ObjectType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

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
			/// Used by GetObject when one of the enum constants above is read from Java.
			/// </summary>
			internal ObjectType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
