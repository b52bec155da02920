using Android.Runtime;
using Java.Interop;
namespace Com.Facebook.Share.Model {
	/// <summary>
	/// <para>Base interface for all share models.</para>
	/// </summary>
	/// <java-name>com/facebook/share/model/ShareModel</java-name>
	[Register ("com/facebook/share/model/ShareModel")]
	public interface IShareModel : global::Android.OS.IParcelable, global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
