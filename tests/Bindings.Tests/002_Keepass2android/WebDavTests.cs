using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Keepass2android.Javafilestorage;
using Xunit;

namespace Bindings.Tests.P002 {
	/// <summary>A managed certificate error handler, reached from Java through its callable wrapper.</summary>
	sealed class CertificateHandler : Java.Lang.Object, ICertificateErrorHandler {
		public bool Accept, AlwaysFail;
		public readonly List<string?> Errors = new ();
		public bool AlwaysFailOnValidationError () => AlwaysFail;
		public bool OnValidationError (string? error) { lock (Errors) Errors.Add (error); return Accept; }
	}

	/// <summary>WebDAV storage against the tests' server (tests/services/webdav.sh); each test works in a folder of its own.</summary>
	public class WebDavTests : IDisposable {
		static string Env (string name, string value) => Environment.GetEnvironmentVariable (name) ?? value;
		static readonly string HttpUrl = Env ("WEBDAV_HTTP_URL", "http://127.0.0.1:28080/");
		static readonly string HttpsUrl = Env ("WEBDAV_HTTPS_URL", "https://127.0.0.1:28443/");
		static readonly string User = Env ("WEBDAV_USER", "davuser");
		static readonly string Password = Env ("WEBDAV_PASSWORD", "dav-pw");

		readonly WebDavStorage storage = new (new CertificateHandler { Accept = true }, 0);
		readonly string folder;

		public WebDavTests ()
		{
			folder = storage.CreateFolder (storage.BuildFullPath (HttpUrl, User, Password), "t" + WebDavStorage.GenerateRandomHexString (8));
		}

		public void Dispose () => storage.Delete (folder);

		string Put (string name, string text, bool transactional = false)
		{
			var path = storage.CreateFilePath (folder, name);
			storage.UploadFile (path, System.Text.Encoding.UTF8.GetBytes (text), transactional);
			return path;
		}

		string Read (string path)
		{
			using var reader = new StreamReader (storage.OpenFileForRead (path));
			return reader.ReadToEnd ();
		}

		[Fact]
		public void FilesAreUploadedListedReadAndDeleted ()
		{
			var path = Put ("a b.txt", "hello");
			Assert.Equal ("hello", Read (path));
			var entry = storage.GetFileEntry (path)!;
			Assert.Equal (path, entry.Path);
			Assert.Equal ("a b.txt", entry.DisplayName);
			Assert.False (entry.IsDirectory);
			Assert.Equal (5, entry.SizeInBytes);
			Assert.InRange (DateTimeOffset.FromUnixTimeMilliseconds (entry.LastModifiedTime), DateTimeOffset.UtcNow.AddMinutes (-5), DateTimeOffset.UtcNow.AddMinutes (5));
			Assert.True (entry.CanRead && entry.CanWrite);
			Assert.False (string.IsNullOrEmpty (entry.UserData));
			Assert.Equal (new [] { path }, storage.ListFiles (folder)!.Select (e => e.Path));
			storage.Delete (path);
			Assert.Empty (storage.ListFiles (folder)!);
		}

		[Fact]
		public void ChunkedAndTransactionalUploadsKeepTheWholeFile ()
		{
			storage.SetUploadChunkSize (3);
			var path = Put ("chunked", "0123456789", transactional: true);
			Assert.Equal ("0123456789", Read (path));
			Assert.Equal (new [] { "chunked" }, storage.ListFiles (folder)!.Select (e => e.DisplayName));
		}

		[Fact]
		public void ListFilesWithDepthDescendsIntoFolders ()
		{
			var sub = storage.CreateFolder (folder, "sub");
			storage.UploadFile (storage.CreateFilePath (sub, "inner"), new byte [] { 1 }, false);
			Assert.Equal (new [] { "sub" }, storage.ListFiles (folder)!.Select (e => e.DisplayName));
			Assert.True (storage.ListFiles (folder)! [0].IsDirectory);
			Assert.Equal (new [] { "inner", "sub" }, storage.ListFiles (folder, 2)!.Select (e => e.DisplayName).OrderBy (n => n));
		}

		[Fact]
		public void FileVersionTellsWhetherTheFileChanged ()
		{
			var path = Put ("v", "one");
			var version = storage.GetCurrentFileVersionFast (path);
			Assert.False (storage.CheckForFileChangeFast (path, version));
			Put ("v", "two!");
			Assert.True (storage.CheckForFileChangeFast (path, version));
		}

		[Fact]
		public void RenameOrMoveOverwritesOnlyWhenAsked ()
		{
			var a = Put ("a", "A");
			var b = Put ("b", "B");
			var c = storage.CreateFilePath (folder, "c");
			storage.RenameOrMoveWebDavResource (a, c, false);
			Assert.Equal ("A", Read (c));
			var e = Assert.ThrowsAny<Java.IO.IOException> (() => storage.RenameOrMoveWebDavResource (b, c, false));
			Assert.Contains ("412", e.Message);
			storage.RenameOrMoveWebDavResource (b, c, true);
			Assert.Equal ("B", Read (c));
			Assert.Equal (new [] { "c" }, storage.ListFiles (folder)!.Select (f => f.DisplayName));
		}

		[Fact]
		public void NamesHideThePasswordAndNeedNoSetup ()
		{
			var path = storage.CreateFilePath (folder, "x y.kdbx");
			Assert.EndsWith ("/x%20y.kdbx", path);
			Assert.Equal ("x y.kdbx", storage.GetFilename (path));
			Assert.DoesNotContain (Password, storage.GetDisplayName (path));
			Assert.False (storage.RequiresSetup (path));
			Assert.Equal ("https", storage.ProtocolId);
		}

		[Fact]
		public void WrongPasswordAndMissingResourceArriveAsJavaExceptions ()
		{
			var e = Assert.ThrowsAny<Java.IO.IOException> (() => storage.ListFiles (storage.BuildFullPath (HttpUrl, User, "wrong")));
			Assert.Contains ("401", e.Message);
			e = Assert.ThrowsAny<Java.IO.IOException> (() => storage.OpenFileForRead (storage.CreateFilePath (folder, "missing")));
			Assert.Contains ("Not found", e.Message);
			Assert.ThrowsAny<Java.IO.IOException> (() => storage.Delete (storage.CreateFilePath (folder, "missing")));
		}

		[Fact]
		public void BuildFullPathAndSplitGiveBackEachOthersParts ()
		{
			var full = storage.BuildFullPath (HttpUrl + "f/", "us er@x", "p:w@/+%ä");
			Assert.DoesNotContain ("p:w", full);
			var info = storage.SplitStringToConnectionInfo (full)!;
			Assert.Equal ((HttpUrl + "f/", "us er@x", "p:w@/+%ä"), (info.Url, info.Username, info.Password));
			var hex = WebDavStorage.GenerateRandomHexString (12);
			Assert.Matches ("^[0-9a-f]{12}$", hex);
			Assert.NotEqual (hex, WebDavStorage.GenerateRandomHexString (12));
		}

		[Fact]
		public void HttpsAsksTheHandlerAndGoesOnWhenItAccepts ()
		{
			var handler = new CertificateHandler { Accept = true };
			var https = new WebDavStorage (handler, 0);
			var path = https.CreateFilePath (https.BuildFullPath (HttpsUrl, User, Password), folder.Split ('/').Last ());
			Assert.Empty (https.ListFiles (path)!);
			Assert.Contains ("certification path", Assert.Single (handler.Errors));
		}

		[Theory]
		[InlineData (false, false, 1)]
		[InlineData (true, true, 0)]
		public void HttpsFailsWhenTheHandlerRefuses (bool accept, bool alwaysFail, int asked)
		{
			var handler = new CertificateHandler { Accept = accept, AlwaysFail = alwaysFail };
			var https = new WebDavStorage (handler, 0);
			var e = Assert.ThrowsAny<Java.IO.IOException> (() => https.ListFiles (https.BuildFullPath (HttpsUrl, User, Password)));
			Assert.Contains ("certification path", e.Message);
			Assert.Equal (asked, handler.Errors.Count);
		}
	}
}
