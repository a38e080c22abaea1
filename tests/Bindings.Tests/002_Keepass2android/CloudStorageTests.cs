/*
 * Runs one sequence of file work over the keepass2android storage bindings: Dropbox with full and
 * app-folder access, Google Drive, and pCloud. Each storage is built from a kind string by
 * Storage. FileWork creates a uniquely named folder under the storage's root. It then uploads,
 * reads, lists and version-checks a file there, and deletes the folder. Further tests cover
 * Dropbox sign-in and its app folder, Google Drive's names, storages wrapped again from their Java
 * object after the managed peer is disposed, and paths that must be refused.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Keepass2android.Javafilestorage;
using Xunit;

namespace Bindings.Tests.P002 {
	/// <summary>Dropbox, Google Drive and pCloud storages over their local folder stand-ins.</summary>
	public class CloudStorageTests {
		internal static readonly Android.App.Activity App = new ();
		internal const string Account = "me@example.org";

		internal static IJavaFileStorage Storage (string kind) => kind switch {
			"dropbox" => new DropboxV2Storage (App, "key", "secret"),
			"dropbox-clear" => new DropboxV2Storage (App, "key", "secret", true),
			"dropbox-appfolder" => new DropboxV2Storage (App, "key", "secret", false, DropboxV2Storage.AccessType.AppFolder),
			"appfolder" => new DropboxV2AppFolderStorage (App, "key", "secret"),
			"appfolder-clear" => new DropboxV2AppFolderStorage (App, "key", "secret", true),
			"gdrive" => new GoogleDriveFullFileStorage (),
			_ => new PCloudFileStorage (App, "client", kind, kind + "_"),
		};

		/// <summary>
		/// Google Drive roots belong to an account; every other storage is rooted at "&lt;protocol
		/// id&gt;://".
		/// </summary>
		internal static string Root (IJavaFileStorage s) => s is GoogleDriveBaseFileStorage g ? g.GetRootPathForAccount (Account) : s.ProtocolId + "://";

		/// <summary>
		/// Reads a non-public instance property by reflection, and fails with a
		/// NullReferenceException if no such property exists.
		/// </summary>
		static T Protected<T> (object o, string property) => (T) o.GetType ().GetProperty (property, BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue (o)!;

		/// <summary>The file work every job rests on, in a folder of its own under the storage's root.</summary>
		internal static void FileWork (IJavaFileStorage s, string root)
		{
			// Guid "N" gives 32 hex digits, and the first 8 make a folder name that is unlikely to
			// collide with other runs.
			var dir = s.CreateFolder (root, "t" + Guid.NewGuid ().ToString ("N") [..8]);
			// Rebuilding the path from the root and the folder's own name must give back the same
			// path.
			Assert.Equal (dir, s.CreateFilePath (root, s.GetFilename (dir)));
			var file = s.CreateFilePath (dir, "a b.kdbx");
			s.UploadFile (file, new byte [] { 1, 2, 3 }, true);
			var e = s.GetFileEntry (file)!;
			Assert.Equal ((file, "a b.kdbx", false, 3L), (e.Path, e.DisplayName, e.IsDirectory, e.SizeInBytes));
			Assert.True (e.CanRead && e.CanWrite);
			// LastModifiedTime is in Unix milliseconds and must fall within five minutes of now.
			Assert.InRange (DateTimeOffset.FromUnixTimeMilliseconds (e.LastModifiedTime), DateTimeOffset.UtcNow.AddMinutes (-5), DateTimeOffset.UtcNow.AddMinutes (5));
			Assert.EndsWith ("/a b.kdbx", e.UserData);
			Assert.Equal (new [] { file }, s.ListFiles (dir).Select (x => x.Path));
			Assert.True (s.GetFileEntry (dir)!.IsDirectory);
			var read = new MemoryStream ();
			using (var input = s.OpenFileForRead (file)!)
				input.CopyTo (read);
			Assert.Equal (new byte [] { 1, 2, 3 }, read.ToArray ());
			Assert.EndsWith (": /" + dir.Substring (root.Length) + "/a b.kdbx", s.GetDisplayName (file));
			// The version is taken before the overwrite, so it reports no change until the second
			// upload.
			var version = s.GetCurrentFileVersionFast (file);
			Assert.False (s.CheckForFileChangeFast (file, version));
			s.UploadFile (file, new byte [] { 4, 5, 6 }, false);
			Assert.True (s.CheckForFileChangeFast (file, version));
			s.Delete (dir);
			// Deleting the folder must also remove the file inside it.
			Assert.ThrowsAny<Java.IO.IOException> (() => s.GetFileEntry (file));
		}

		[Theory]
		[InlineData ("dropbox", "dropbox")]
		[InlineData ("dropbox-clear", "dropbox")]
		[InlineData ("dropbox-appfolder", "dropboxapp")]
		[InlineData ("appfolder", "dropboxapp")]
		[InlineData ("appfolder-clear", "dropboxapp")]
		[InlineData ("gdrive", "gdrive")]
		[InlineData ("pcloud", "pcloud")]
		public void FilesAreWrittenListedReadAndDeleted (string kind, string protocolId)
		{
			// Cast to Java.Lang.Object so the storage can be disposed at the end of the test.
			using var s = (Java.Lang.Object) Storage (kind);
			Assert.Equal (protocolId, ((IJavaFileStorage) s).ProtocolId);
			FileWork ((IJavaFileStorage) s, Root ((IJavaFileStorage) s));
		}

		[Fact]
		public void DropboxConnectsThroughItsSignInAndSeesItsAppFolder ()
		{
			var full = new DropboxV2Storage (App, "key", "secret", true);
			var app = new DropboxV2AppFolderStorage (App, "key", "secret", true);
			Assert.Equal (DropboxV2Storage.AccessType.AppFolder, Protected<DropboxV2Storage.AccessType> (app, "MAccessType"));
			Assert.Equal (DropboxV2Storage.AccessType.Full, Protected<DropboxV2Storage.AccessType> (full, "MAccessType"));
			var activity = new Android.App.Activity ();
			Assert.False (full.IsConnected);
			// Before sign-in, TryConnect fails and starts the sign-in intent, which the activity
			// records.
			Assert.False (full.TryConnect (activity));
			Assert.Equal ("keepass2android.javafilestorage.SIGN_IN", activity.LastStartedIntent!.Action);
			SetupFlowTests.SignIn (full, "dropbox://");
			Assert.True (full.IsConnected && full.TryConnect (activity));
			Assert.False (app.IsConnected);
			// A file written through the app-folder storage appears to the full storage under
			// "Apps/key", where "key" is the app key passed to the constructors.
			app.UploadFile ("dropboxapp://seen.txt", new byte [] { 7 }, true);
			Assert.Contains ("dropbox://Apps/key/seen.txt", full.ListFiles ("dropbox://Apps/key").Select (e => e.Path));
			var root = full.RootFileEntry;
			Assert.True (root.IsDirectory);
			Assert.Equal (("dropbox://", "Dropbox: /"), (root.Path, root.DisplayName));
		}

		[Fact]
		public void GoogleDriveNamesItsScopeAppAndAccountRoots ()
		{
			var s = new GoogleDriveFullFileStorage ();
			Assert.Equal ("https://www.googleapis.com/auth/drive", Protected<string> (s, "ScopeString"));
			Assert.False (string.IsNullOrEmpty (Protected<string> (s, "ApplicationName")));
			Assert.Equal ("gdrive://" + Account + "/", s.GetRootPathForAccount (Account));
			Assert.Equal ("Google Drive (" + Account + "): /x/y.kdbx", s.GetDisplayName ("gdrive://" + Account + "/x/y.kdbx"));
		}

		/// <summary>A storage whose managed peer is gone, wrapped again by the runtime from its Java object, or by the invokers.</summary>
		[Theory]
		[InlineData ("pcloud-wrapped", null)]
		[InlineData ("pcloud-invoked", "IJavaFileStorageInvoker")]
		[InlineData ("gdrive", "GoogleDriveBaseFileStorageInvoker")]
		public void StorageReachedFromItsJavaObjectDoesTheSameFileWork (string kind, string? invoker)
		{
			var storage = Storage (kind);
			var root = Root (storage);
			// A new global reference keeps the Java object alive after the managed peer is
			// disposed. The root is computed before the dispose, while the original wrapper still
			// works.
			var handle = JNIEnv.NewGlobalRef (storage.Handle);
			((Java.Lang.Object) storage).Dispose ();
			// TransferGlobalRef hands that reference to the new wrapper. It is either made by the
			// runtime from the Java object or built by name through the invoker's (IntPtr,
			// JniHandleOwnership) constructor.
			using var s = (Java.Lang.Object) (invoker == null
				? Java.Lang.Object.GetObject<IJavaFileStorage> (handle, JniHandleOwnership.TransferGlobalRef)!
				: Activator.CreateInstance (typeof (IJavaFileStorage).Assembly.GetType ("Keepass2android.Javafilestorage." + invoker)!, handle, JniHandleOwnership.TransferGlobalRef)!);
			FileWork ((IJavaFileStorage) s, root);
		}

		[Fact]
		public void PathsOutsideTheStorageAndMissingFilesAreRefused ()
		{
			var s = Storage ("pcloud-errors");
			s.UploadFile ("pcloud-errors://f.txt", new byte [] { 1 }, false);
			// The checks cover a path with another storage's scheme, a ".." path that climbs above
			// the root, missing files and listing a plain file. A missing file has no version, and
			// a null version counts as no change.
			Assert.ThrowsAny<Java.Lang.Exception> (() => s.GetFileEntry ("dropbox://f.txt"));
			Assert.ThrowsAny<Java.Lang.Exception> (() => s.OpenFileForRead ("pcloud-errors://d/../../x"));
			Assert.ThrowsAny<Java.IO.IOException> (() => s.OpenFileForRead ("pcloud-errors://missing.txt"));
			Assert.ThrowsAny<Java.IO.IOException> (() => s.ListFiles ("pcloud-errors://f.txt"));
			Assert.ThrowsAny<Java.IO.IOException> (() => s.Delete ("pcloud-errors://missing.txt"));
			Assert.Null (s.GetCurrentFileVersionFast ("pcloud-errors://missing.txt"));
			Assert.False (s.CheckForFileChangeFast ("pcloud-errors://f.txt", null));
		}
	}
}
