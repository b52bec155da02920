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
}
