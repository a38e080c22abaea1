/*
 * Tests BaseFileProviderUtils and BaseFileContract against the provider registered under the id
 * "local", which answers for real files on this machine. The tests cover lookups from provider id
 * to authority and back; the null, 0 and false answers given for unknown or bare providers; the
 * cursor helpers reading a row built by hand; and file queries on a temporary directory. FileUri
 * turns an absolute path into one escaped path segment under the provider's content id base, and
 * every file query in the later tests goes through it.
 */
using System;
using System.IO;
using Android.App;
using Group.Pals.Android.Lib.UI.Filechooser.Providers;
using Xunit;
using BaseFile = Group.Pals.Android.Lib.UI.Filechooser.Providers.Basefile.BaseFileContract.BaseFile;
using Uri = Android.Net.Uri;

namespace Bindings.Tests.P001 {
	/// <summary>BaseFileProviderUtils and BaseFileContract, answered by the local file provider for this machine's files.</summary>
	public class ProviderTests {
		readonly Activity activity = new Activity ();
		/// <summary>
		/// Resolved once per test instance. The later tests depend on the "local" provider being
		/// registered, since a missing one would leave this null.
		/// </summary>
		readonly string authority = BaseFileProviderUtils.GetProviderAuthority ("local")!;

		/// <summary>
		/// EscapeDataString also escapes '/', so the whole path becomes a single segment. For
		/// example, "/x/notes.txt" becomes "%2Fx%2Fnotes.txt", and LastPathSegment decodes it back
		/// to "/x/notes.txt".
		/// </summary>
		Uri FileUri (string path) => Uri.Parse (BaseFile.GenContentIdUriBase (authority) + "/" + System.Uri.EscapeDataString (path))!;

		[Fact]
		public void ProvidersAreFoundByIdAndByAuthority ()
		{
			// The registry is shared by all tests. This test and UnknownProvidersGiveNoAnswer use
			// different ids so that neither sees the other's entry.
			BaseFileProviderUtils.RegisterProviderInfo ("p001-test", "p001.test.authority");
			Assert.Equal ("p001.test.authority", BaseFileProviderUtils.GetProviderAuthority ("p001-test"));
			Assert.Equal ("p001-test", BaseFileProviderUtils.GetProviderId ("p001.test.authority"));
			Assert.Equal ("local", BaseFileProviderUtils.GetProviderId (authority));
			Assert.Equal ("Local files", BaseFileProviderUtils.GetProviderName (activity, "local"));
			Assert.NotEqual (0, BaseFileProviderUtils.GetProviderIconId (activity, "local"));
			Assert.Equal ("content://" + authority + "/dir", BaseFile.GenContentUriBase (authority)!.ToString ());
			Assert.Equal ("content://" + authority + "/api", BaseFile.GenContentUriApi (authority)!.ToString ());
		}

		[Fact]
		public void UnknownProvidersGiveNoAnswer ()
		{
			Assert.Null (BaseFileProviderUtils.GetProviderAuthority ("no-such-id"));
			Assert.Null (BaseFileProviderUtils.GetProviderId ("no.such.authority"));
			BaseFileProviderUtils.RegisterProviderInfo ("p001-silent", "p001.silent.authority");
			// A provider registered with only an id and an authority has no name and no icon, and
			// queries against its authority return false or null.
			Assert.Null (BaseFileProviderUtils.GetProviderName (activity, "p001-silent"));
			Assert.Equal (0, BaseFileProviderUtils.GetProviderIconId (activity, "p001-silent"));
			Assert.False (BaseFileProviderUtils.FileExists (activity, Uri.Parse ("content://p001.silent.authority/file/x")!));
			Assert.Null (BaseFileProviderUtils.GetDefaultPath (activity, "p001.silent.authority"));
			// Makes no assertion; cancelling a task for a provider with nothing running only has
			// to return without throwing.
			BaseFileProviderUtils.CancelTask (activity, "p001.silent.authority", 1);
		}

		[Fact]
		public void CursorReadersReadTheCurrentRow ()
		{
			var cursor = BaseFileProviderUtils.NewBaseFileCursor ();
			Assert.Equal (BaseFileProviderUtils.BaseFileCursorColumns, cursor.GetColumnNames ());
			// The row is filled by column name, so the order of BaseFileCursorColumns does not
			// matter, and columns that are never set stay null.
			var row = new Java.Lang.Object [cursor.GetColumnNames ()!.Length];
			void Set (string column, Java.Lang.Object value) => row [Array.IndexOf (cursor.GetColumnNames ()!, column)] = value;
			Set (BaseFile.ColumnUri, "content://a/file/%2Fx%2Fnotes.txt");
			Set (BaseFile.ColumnRealUri, "file:///x/notes.txt");
			Set (BaseFile.ColumnName, "notes.txt");
			Set (BaseFile.ColumnType, BaseFile.FileTypeFile);
			// Read and write permissions are stored as integers, where 1 reads back as true and 0
			// as false.
			Set (BaseFile.ColumnCanRead, 1);
			Set (BaseFile.ColumnCanWrite, 0);
			cursor.AddRow (row);
			// The reader helpers read the current row, so the cursor must be moved onto the row
			// first.
			Assert.True (cursor.MoveToFirst ());
			Assert.Equal ("notes.txt", BaseFileProviderUtils.GetFileName (cursor));
			Assert.Equal ("/x/notes.txt", BaseFileProviderUtils.GetUri (cursor).LastPathSegment);
			Assert.Equal ("file:///x/notes.txt", BaseFileProviderUtils.GetRealUri (cursor).ToString ());
			Assert.Equal (BaseFile.FileTypeFile, BaseFileProviderUtils.GetFileType (cursor));
			Assert.True (BaseFileProviderUtils.IsFile (cursor));
			Assert.False (BaseFileProviderUtils.IsDirectory (cursor));
			Assert.True (BaseFileProviderUtils.FileCanRead (cursor));
			Assert.False (BaseFileProviderUtils.FileCanWrite (cursor));
		}

		[Fact]
		public void AClosedCursorCannotBeRead ()
		{
			// A closed, empty cursor has no row to read, and the readers must throw instead of
			// returning null.
			var closed = BaseFileProviderUtils.NewClosedCursor ();
			Assert.True (closed.IsClosed);
			Assert.Equal (0, closed.Count);
			Assert.ThrowsAny<Java.Lang.Throwable> (() => BaseFileProviderUtils.GetFileName (closed));
		}

		[Fact]
		public void LocalFilesAreAnsweredThroughTheirContentUri ()
		{
			// The file name contains a space so the escaping in FileUri is exercised. The finally
			// block deletes the directory even when an assertion fails.
			var dir = Directory.CreateTempSubdirectory ("p001-").FullName;
			var path = Path.Combine (dir, "a b.txt");
			File.WriteAllText (path, "x");
			try {
				Uri file = FileUri (path), folder = FileUri (dir);
				Assert.True (BaseFileProviderUtils.FileExists (activity, file));
				Assert.True (BaseFileProviderUtils.IsFile (activity, file));
				Assert.True (BaseFileProviderUtils.IsDirectory (activity, folder));
				Assert.Equal (BaseFile.FileTypeFile, BaseFileProviderUtils.GetFileType (activity, file));
				Assert.Equal ("a b.txt", BaseFileProviderUtils.GetFileName (activity, file));
				Assert.True (BaseFileProviderUtils.FileCanRead (activity, file));
				Assert.True (BaseFileProviderUtils.FileCanWrite (activity, file));
				Assert.Equal (path, BaseFileProviderUtils.GetRealUri (activity, file).Path);
				// The parent comes back as a content URI whose single decoded segment is the
				// directory's full path.
				Assert.Equal (dir, BaseFileProviderUtils.GetParentFile (activity, file).LastPathSegment);
				Assert.True (BaseFileProviderUtils.IsAncestorOf (activity, folder, file));
				Assert.False (BaseFileProviderUtils.IsAncestorOf (activity, file, folder));
				// The local provider's default path is the user profile folder.
				Assert.Equal (Environment.GetFolderPath (Environment.SpecialFolder.UserProfile), BaseFileProviderUtils.GetDefaultPath (activity, authority).LastPathSegment);
				BaseFileProviderUtils.CancelTask (activity, authority, 7);
			} finally {
				Directory.Delete (dir, true);
			}
		}

		[Fact]
		public void AMissingFileHasNoNameTypeOrParent ()
		{
			// This path does not exist, so every query returns false, null or FileTypeNotExisted
			// instead of throwing.
			var missing = FileUri ("/no/such/p001/file");
			Assert.False (BaseFileProviderUtils.FileExists (activity, missing));
			Assert.False (BaseFileProviderUtils.IsFile (activity, missing));
			Assert.Equal (BaseFile.FileTypeNotExisted, BaseFileProviderUtils.GetFileType (activity, missing));
			Assert.Null (BaseFileProviderUtils.GetFileName (activity, missing));
			Assert.Null (BaseFileProviderUtils.GetParentFile (activity, missing));
			Assert.Null (BaseFileProviderUtils.GetRealUri (activity, missing));
		}
	}
}
