/*
 * Managed classes that implement bound Facebook SDK interfaces are wrapped with ViaJava, so each
 * call goes from C# through an Invoker into the class's Java peer and then back to the managed
 * method. Each Recorder subclass appends a call's name and arguments to one flat list, which the
 * tests compare with the order they expect. Some tests go the other way and wrap real Java
 * objects, such as an SDK builder or an enum constant, in the same Invokers. Several assertions
 * use Assert.Same, which needs the peer map to return the original managed instance when Java
 * passes it back.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.OS;
using Android.Runtime;
using Com.Facebook;
using Com.Facebook.Internal;
using Com.Facebook.Share;
using Com.Facebook.Share.Internal;
using Com.Facebook.Share.Model;
using Xunit;

// Each managed implementation records the calls that reach it; the tests call it from C# through the
// Invoker of its Java peer, so that every call crosses into Java and back through the n_ handlers.
public class CallbackTests {
	// The Java object seen from C# through the Invoker that T's [Register] names.
	static T ViaJava<T> (IJavaObject javaObject)
	{
		// The Connector names the Invoker as a nested type with '/', and reflection needs '+' for
		// nesting, so the interface's own assembly is searched under that name and a missing type
		// throws.
		var invoker = typeof (T).Assembly.GetType (typeof (T).GetCustomAttribute<RegisterAttribute> ().Connector.Replace ('/', '+'), true);
		// Reading Handle gives a managed Recorder its Java proxy if it has none yet. DoNotTransfer
		// leaves javaObject's own reference in place while the Invoker binds its own.
		// DoNotWrapExceptions lets an Invoker constructor's exception arrive unwrapped, which
		// InvokerRefusesAJavaObjectOfAnotherType relies on.
		return (T) Activator.CreateInstance (invoker, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DoNotWrapExceptions, null, new object [] { javaObject.Handle, JniHandleOwnership.DoNotTransfer }, null);
	}

	// Java's equals, called on the Java peer of a.
	static unsafe bool JavaEquals (IJavaObject a, IJavaObject b)
	{
		IntPtr kls = JNIEnv.FindClass ("java/lang/Object");
		var arg = new JValue (b.Handle);
		// A virtual call on java.lang.Object's equals, so the Java class of a's peer decides the
		// result; b.Handle may create b's peer first.
		bool equal = JNIEnv.CallBooleanMethod (a.Handle, JNIEnv.GetMethodID (kls, "equals", "(Ljava/lang/Object;)Z"), &arg);
		JNIEnv.DeleteLocalRef (kls);
		return equal;
	}

	class Recorder : Java.Lang.Object {
		/// <summary>
		/// Each call adds its name followed by its arguments, so the expected lists in the tests
		/// are flat.
		/// </summary>
		public readonly List<object> Calls = new List<object> ();

		protected void Record (params object [] call) => Calls.AddRange (call);
	}

	class FacebookCallback : Recorder, IFacebookCallback {
		public void OnCancel () => Record ("cancel");
		public void OnError (FacebookException p0) => Record ("error", p0);
		public void OnSuccess (Java.Lang.Object p0) => Record ("success", p0);
	}

	class LoginStatusCallback : Recorder, ILoginStatusCallback {
		/// <summary>
		/// Stores the token string and not the AccessToken, so the check compares a value and not
		/// whichever wrapper reaches this method.
		/// </summary>
		public void OnCompleted (AccessToken p0) => Record ("completed", p0.Token);
		public void OnError (Java.Lang.Exception p0) => Record ("error", p0);
		public void OnFailure () => Record ("failure");
	}

	class CallbackManager : Recorder, ICallbackManager {
	}

	class Dialog : Recorder, IFacebookDialog {
		/// <summary>
		/// With a null argument this returns false, which the dialog test checks through Java.
		/// </summary>
		public bool CanShow (Java.Lang.Object p0) => p0 is Bundle;
		public void RegisterCallback (ICallbackManager p0, IFacebookCallback p1) => Record ("register", p0, p1);
		public void RegisterCallback (ICallbackManager p0, IFacebookCallback p1, int p2) => Record ("register", p0, p1, p2);
		public void Show (Java.Lang.Object p0) => Record ("show", p0);
	}

	class Sharer : Recorder, ISharer {
		public bool ShouldFailOnDataError { get; set; }
	}

	class ModelBuilder : Recorder, IShareModelBuilder {
		public Java.Lang.Object Model;
		public Java.Lang.Object Build () => Model;
		public Java.Lang.Object ReadFrom (Java.Lang.Object p0)
		{
			Model = p0;
			// Returning this sends this object's own Java peer back, and the Invoker must turn
			// that into this same instance for Assert.Same to pass.
			return this;
		}
	}

	class Feature : Recorder, IDialogFeature {
		public string Action => "custom";
		public int MinVersion => 9;
		public string Name () => "CUSTOM";
	}

	[Fact]
	public void FacebookCallbackIsCalledFromJava ()
	{
		var callback = new FacebookCallback ();
		var result = new Bundle ();
		var error = new FacebookException ("denied");
		var viaJava = ViaJava<IFacebookCallback> (callback);
		viaJava.OnSuccess (result);
		viaJava.OnError (error);
		viaJava.OnCancel ();
		// The same result and error instances are expected, so each argument that Java passes back
		// must map to its existing managed object and not to a new wrapper.
		Assert.Equal (new object [] { "success", result, "error", error, "cancel" }, callback.Calls);
		Assert.True (JavaEquals (callback, callback));
		// A fresh callback has a distinct proxy, so Java's equals gives false, while a peer
		// compared with itself gives true.
		Assert.False (JavaEquals (callback, new FacebookCallback ()));
	}

	[Fact]
	public void LoginStatusCallbackIsCalledFromJava ()
	{
		var callback = new LoginStatusCallback ();
		var error = new FacebookException ("offline");
		var viaJava = ViaJava<ILoginStatusCallback> (callback);
		viaJava.OnCompleted (new AccessToken ("token-1", "app-1", "user-1"));
		viaJava.OnError (error);
		viaJava.OnFailure ();
		Assert.Equal (new object [] { "completed", "token-1", "error", error, "failure" }, callback.Calls);
	}

	[Fact]
	public void FacebookDialogIsCalledFromJavaWithItsArgumentsAndResult ()
	{
		var dialog = new Dialog ();
		var manager = new CallbackManager ();
		var callback = new FacebookCallback ();
		var content = new Bundle ();
		var viaJava = ViaJava<IFacebookDialog> (dialog);
		Assert.True (viaJava.CanShow (content));
		Assert.False (viaJava.CanShow (null));
		viaJava.Show (content);
		viaJava.RegisterCallback (manager, callback);
		// The manager is passed as an Invoker wrapper this time, yet the manager itself is
		// expected in the record, because its Java object maps back to the managed instance.
		viaJava.RegisterCallback (ViaJava<ICallbackManager> (manager), callback, 64206);
		Assert.Equal (new object [] { "show", content, "register", manager, callback, "register", manager, callback, 64206 }, dialog.Calls);
	}

	[Fact]
	public void SharerPropertyIsReadAndWrittenFromJava ()
	{
		var sharer = new Sharer ();
		var viaJava = ViaJava<ISharer> (sharer);
		Assert.False (viaJava.ShouldFailOnDataError);
		viaJava.ShouldFailOnDataError = true;
		// The setter crosses into Java and back and writes the managed property, which the
		// following read through Java then sees.
		Assert.True (sharer.ShouldFailOnDataError);
		Assert.True (viaJava.ShouldFailOnDataError);
	}

	[Fact]
	public void ShareModelBuilderIsCalledFromJavaAlsoAsShareBuilder ()
	{
		var builder = new ModelBuilder ();
		var model = new ShareMessengerGenericTemplateElement.Builder ().SetTitle ("t").Build ();
		var viaJava = ViaJava<IShareModelBuilder> (builder);
		Assert.Same (builder, viaJava.ReadFrom (model));
		Assert.Same (model, viaJava.Build ());
		// The same builder seen through a second interface reaches the same Build and returns the
		// model stored by ReadFrom.
		Assert.Same (model, ViaJava<IShareBuilder> (builder).Build ());
	}

	[Fact]
	public void JavaShareModelBuilderIsCalledThroughItsInvoker ()
	{
		var element = (ShareMessengerGenericTemplateElement) new ShareMessengerGenericTemplateElement.Builder ().SetTitle ("Hat").Build ();
		var builder = new ShareMessengerGenericTemplateElement.Builder ();
		// The builder here is a bound Java class and not a managed implementation, so the Invoker
		// calls the SDK's own readFrom and build.
		var viaJava = ViaJava<IShareModelBuilder> (builder);
		Assert.Same (builder, viaJava.ReadFrom (element));
		Assert.Equal ("Hat", ((ShareMessengerGenericTemplateElement) viaJava.Build ()).Title);
		var link = new ShareLinkContent.Builder ().SetQuote ("Worth a read");
		var copy = new ShareLinkContent.Builder ();
		ViaJava<IShareModelBuilder> (copy).ReadFrom (link.Build ());
		// readFrom copies the quote into copy, and WebDialogParameters.Create turns the built
		// content into a Bundle from which it is read back.
		Assert.Equal ("Worth a read", WebDialogParameters.Create (copy.Build ()).GetString ("quote"));
	}

	[Fact]
	public void DialogFeatureIsCalledBothWays ()
	{
		var managed = ViaJava<IDialogFeature> (new Feature ());
		// A Java enum constant wrapped in the same Invoker, so its values come from the SDK and
		// not from managed code.
		var java = ViaJava<IDialogFeature> (ShareDialogFeature.Video);
		Assert.Equal (new object [] { "custom", 9, "CUSTOM" }, new object [] { managed.Action, managed.MinVersion, managed.Name () });
		Assert.Equal (new object [] { "share", 3, "VIDEO" }, new object [] { java.Action, java.MinVersion, java.Name () });
	}

	[Fact]
	public void InvokerRefusesAJavaObjectOfAnotherType ()
	{
		// The Java class of a Bundle does not implement the callback interface, so the Invoker
		// constructor throws, and ViaJava lets that exception through unwrapped.
		Assert.Throws<InvalidCastException> (() => ViaJava<IFacebookCallback> (new Bundle ()));
	}
}
