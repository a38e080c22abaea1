/*
 * Checks the cloud SDK's bound internal classes by building Java objects through their
 * constructors, calling Java methods by id and examining the C# wrappers that come back. NewJava
 * and Read produce local references that GetObject with TransferLocalRef takes over, while
 * argument strings are deleted in finally blocks. The tests cover quietly closing .NET streams
 * handed to Java, the HTTP exception, JSON replies read into response objects, a remote folder
 * backed by a local directory, and the wrapper type each Java object receives.
 */
using System;
using System.IO;
using Android.Runtime;
using Com.Pcloud.Sdk.Internal;
using Com.Pcloud.Sdk.Internal.Networking;
using Java.Interop;
using Xunit;

namespace Bindings.Tests.P005 {
	/// <summary>Part 005: the cloud SDK's helpers, replies, errors and folder entries, from Java to C#.</summary>
	public class PCloudTests {
		/// <summary>
		/// Records that closing was tried and then fails, so the test can see CloseQuietly swallow
		/// the IOException.
		/// </summary>
		sealed class FailingCloseStream : MemoryStream {
			public bool CloseTried;
			protected override void Dispose (bool disposing)
			{
				CloseTried = true;
				throw new IOException ("close failed");
			}
		}

		/// <summary>A new Java object of the class, made by its constructor with the signature given (a local reference).</summary>
		internal static unsafe IntPtr NewJava (string jniClass, string signature, params JniArgumentValue [] args)
		{
			var members = new XAPeerMembers (jniClass, typeof (Java.Lang.Object));
			// Pins the arguments during the call; with none, a null pointer is passed.
			fixed (JniArgumentValue* p = args)
				return members.InstanceMethods.StartCreateInstance (signature, typeof (Java.Lang.Object), args.Length == 0 ? null : p).Handle;
		}

		/// <summary>
		/// The path string is a local reference released once the constructor has run.
		/// </summary>
		static RealRemoteFolder Folder (string path, long id, long parentId)
		{
			var jpath = JNIEnv.NewString (path);
			try {
				return Java.Lang.Object.GetObject<RealRemoteFolder> (NewJava ("com/pcloud/sdk/internal/RealRemoteFolder", "(Ljava/lang/String;JJ)V",
					new JniArgumentValue (jpath), new JniArgumentValue (id), new JniArgumentValue (parentId)), JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (jpath);
			}
		}

		/// <summary>
		/// Calls ResponseAdapter.read by method id so the Java adapter fills into and returns it;
		/// the returned reference is wrapped for the caller.
		/// </summary>
		static unsafe T Read<T> (IResponseAdapter adapter, string json, T into) where T : ApiResponse
		{
			var read = JNIEnv.GetMethodID (JNIEnv.FindClass ("com/pcloud/sdk/internal/ResponseAdapter"), "read",
				"(Ljava/lang/String;Lcom/pcloud/sdk/internal/networking/ApiResponse;)Lcom/pcloud/sdk/internal/networking/ApiResponse;");
			var text = JNIEnv.NewString (json);
			try {
				var r = JNIEnv.CallObjectMethod (adapter.Handle, read, new [] { new JValue (text), new JValue (into.Handle) });
				return Java.Lang.Object.GetObject<T> (r, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (text);
			}
		}

		static IResponseAdapter JsonAdapter ()
			=> Java.Lang.Object.GetObject<IResponseAdapter> (NewJava ("com/pcloud/sdk/internal/JsonResponseAdapter", "()V"), JniHandleOwnership.TransferLocalRef)!;

		[Fact]
		public void CloseQuietlyClosesAJavaStreamAndSwallowsTheIOExceptionOfClosing ()
		{
			var stream = new MemoryStream ();
			// OutputStreamAdapter hands the MemoryStream to Java as a stream; closing it quietly
			// closes the MemoryStream, so it is no longer writable.
			IOUtils.CloseQuietly (Java.Lang.Object.GetObject<Java.IO.ICloseable> (OutputStreamAdapter.ToLocalJniHandle (stream), JniHandleOwnership.TransferLocalRef));
			Assert.False (stream.CanWrite);

			var failing = new FailingCloseStream ();
			// The close failure reaches Java as an IOException; CloseQuietly swallows it, so
			// nothing escapes here.
			IOUtils.CloseQuietly (Java.Lang.Object.GetObject<Java.IO.ICloseable> (OutputStreamAdapter.ToLocalJniHandle (failing), JniHandleOwnership.TransferLocalRef));
			Assert.True (failing.CloseTried);
		}

		[Fact]
		public void APIHttpExceptionKeepsItsCodeAndMessage ()
		{
			var e = new APIHttpException (503, "Service Unavailable");
			Assert.Equal (503, e.Code);
			Assert.Equal ("Service Unavailable", e.Message);
			Assert.IsAssignableFrom<Java.IO.IOException> (e);
		}

		[Fact]
		public void UserInfoResponseReadsWhatTheJsonReaderFilled ()
		{
			var info = new UserInfoResponse ();
			// The reply has an escaped "@", keys the response does not expose, and a quota beyond
			// 32 bits.
			var read = Read (JsonAdapter (), "{\"result\": 0, \"userid\": 4711, \"email\": \"ann\\u0040example.org\", \"emailverified\": true,"
				+ " \"quota\": 10737418240, \"usedquota\": 52428800, \"premium\": false, \"journey\": {\"steps\": [1, 2]}}", info);
			Assert.Same (info, read);
			Assert.Equal (4711, info.UserId);
			Assert.Equal ("ann@example.org", info.Email);
			Assert.True (info.IsEmailVerified);
			Assert.Equal (10737418240, info.TotalQuota);
			Assert.Equal (52428800, info.UsedQuota);
		}

		[Fact]
		public void RepliesThatAreNotOneFittingJsonObjectArriveAsIOException ()
		{
			var adapter = JsonAdapter ();
			// Unclosed object, array, trailing text, a string for a number and null for a boolean
			// each end as a plain IOException, not the HTTP one.
			foreach (var bad in new [] { "{\"userid\": 1", "[1, 2]", "{\"email\": \"a\"} trailing", "{\"userid\": \"not a number\"}", "{\"emailverified\": null}" }) {
				var e = Assert.ThrowsAny<Java.IO.IOException> (() => Read (adapter, bad, new UserInfoResponse ()));
				Assert.IsNotType<APIHttpException> (e);
			}
		}

		[Fact]
		public void RealRemoteFolderFromJavaDescribesItsLocalFolderAndDeletesIt ()
		{
			var dir = Directory.CreateTempSubdirectory ("p005-folder-").FullName;
			File.SetUnixFileMode (dir, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute | UnixFileMode.GroupRead | UnixFileMode.GroupExecute);
			// The directory holds a file, so a non-recursive Delete cannot remove it.
			File.WriteAllText (Path.Combine (dir, "entry.kdbx"), "x");
			var folder = Folder (dir, 7, 1);

			// The id is "d" followed by the folder id, and the name is the directory's last path
			// part.
			Assert.Equal ("d7", folder.Id ());
			Assert.Equal (Path.GetFileName (dir), folder.Name ());
			Assert.Equal (7, folder.FolderId ());
			Assert.Equal (1, folder.ParentFolderId ());
			// Created must fall within the last five minutes; LastModified must match the
			// directory's write time to the second.
			Assert.InRange (folder.Created ()!.Time, DateTimeOffset.UtcNow.AddMinutes (-5).ToUnixTimeMilliseconds (), DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () + 1000);
			Assert.Equal (new DateTimeOffset (Directory.GetLastWriteTimeUtc (dir)).ToUnixTimeMilliseconds () / 1000, folder.LastModified ()!.Time / 1000);
			Assert.False (folder.IsFile);
			Assert.True (folder.IsFolder);
			Assert.True (folder.IsMine);
			Assert.True (folder.IsShared);
			Assert.True (folder.CanRead () && folder.CanModify () && folder.CanCreate () && folder.CanDelete ());
			Assert.Same (folder, folder.AsFolder ());

			// A second folder with the same values is equal and hashes alike; another id makes it
			// unequal.
			var same = Folder (dir, 7, 1);
			Assert.NotSame (folder, same);
			Assert.True (folder.Equals (same));
			Assert.Equal (folder.GetHashCode (), same.GetHashCode ());
			Assert.False (folder.Equals (Folder (dir, 8, 1)));

			// Delete() leaves the non-empty directory and returns false; Delete(true) removes it
			// with its contents.
			Assert.False (folder.Delete ());
			Assert.True (Directory.Exists (dir));
			Assert.True (folder.Delete (true));
			Assert.False (Directory.Exists (dir));
		}

		[Fact]
		public void DeletingAFolderThatIsGoneThrowsAPIHttpExceptionFromJava ()
		{
			var dir = Directory.CreateTempSubdirectory ("p005-gone-").FullName;
			var folder = Folder (dir, 9, 0);
			Assert.True (folder.Delete ());
			// The directory is already gone, so Java throws APIHttpException 404 naming the id d9.
			var e = Assert.Throws<APIHttpException> (() => folder.Delete (true));
			Assert.Equal (404, e.Code);
			Assert.Contains ("d9", e.Message);
		}

		[Fact]
		public void VersionInternalStatusAndResponseAdapterAreWrappedWhenJavaHandsThemOver ()
		{
			var names = new XAPeerMembers ("com/pcloud/sdk/internal/Version", typeof (Com.Pcloud.Sdk.Internal.Version));
			// Reads the static NAME field through JNI and compares it with the bound constant.
			Assert.Equal (Com.Pcloud.Sdk.Internal.Version.Name, JNIEnv.GetString (names.StaticFields.GetObjectValue ("NAME.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef));
			Assert.IsType<Com.Pcloud.Sdk.Internal.Version> (Java.Lang.Object.GetObject<Java.Lang.Object> (NewJava ("com/pcloud/sdk/internal/Version", "()V"), JniHandleOwnership.TransferLocalRef));
			Assert.IsType<Internal> (Java.Lang.Object.GetObject<Java.Lang.Object> (NewJava ("com/pcloud/sdk/internal/Internal", "()V"), JniHandleOwnership.TransferLocalRef));
			// Requested as IStatus, the Java ApiResponse still comes back as the ApiResponse
			// wrapper.
			Assert.IsAssignableFrom<ApiResponse> (Java.Lang.Object.GetObject<IStatus> (NewJava ("com/pcloud/sdk/internal/networking/ApiResponse", "()V"), JniHandleOwnership.TransferLocalRef));
			Assert.Equal ("com/pcloud/sdk/internal/JsonResponseAdapter", JNIEnv.GetClassNameFromInstance (JsonAdapter ().Handle));

			using var date = new Java.Util.Date (0);
			// A Date does not implement the adapter interface, so wrapping it as one fails.
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IResponseAdapter> (date.Handle, JniHandleOwnership.DoNotTransfer));
		}
	}
}
