/*
 * Exposes a Java certificate error callback interface to C#, with registrations naming the invoker
 * type that connects Java calls to managed implementations.
 */
namespace Keepass2android.Javafilestorage {

	/// <java-name>
	/// keepass2android/javafilestorage/ICertificateErrorHandler
	/// </java-name>
	[global::Android.Runtime.Register ("keepass2android/javafilestorage/ICertificateErrorHandler", "", "Keepass2android.Javafilestorage.ICertificateErrorHandlerInvoker")]
	public interface ICertificateErrorHandler : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Bound to the Java method alwaysFailOnValidationError, whose signature ()Z means no
		/// arguments and a boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("alwaysFailOnValidationError", "()Z", "GetAlwaysFailOnValidationErrorHandler:Keepass2android.Javafilestorage.ICertificateErrorHandlerInvoker, JavaFileStorageBindings")]
		bool AlwaysFailOnValidationError ();

		/// <summary>
		/// Bound to onValidationError, which takes one Java String and returns a boolean; the
		/// argument may be null.
		/// </summary>
		[global::Android.Runtime.Register ("onValidationError", "(Ljava/lang/String;)Z", "GetOnValidationError_Ljava_lang_String_Handler:Keepass2android.Javafilestorage.ICertificateErrorHandlerInvoker, JavaFileStorageBindings")]
		bool OnValidationError (string? p0);
	}
}
