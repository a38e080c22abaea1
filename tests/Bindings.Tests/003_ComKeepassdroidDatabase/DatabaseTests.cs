/*
 * Exercises the bound version-3 database classes from C#: building groups and entries and their
 * tree, recycling, deriving master and final keys, saving, the time interface, entry field rules,
 * and the protected-binary and algorithm lists. Saved bytes are reopened by V3File, which uses
 * .NET crypto alone, so every key and record written on the Java side is checked against an
 * independent reading. The nested Db exposes protected key and id methods. Sample builds the
 * database that both saving tests write. Tests that need a database build their own, so no test
 * shares state with another.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Android.Runtime;
using Com.Keepassdroid.Database;
using Com.Keepassdroid.Database.Save;
using Com.Keepassdroid.Database.Security;
using Xunit;

namespace Bindings.Tests.P003 {
	/// <summary>Part 003: build a version-3 database, make its key and save it.</summary>
	public class DatabaseTests {
		/// <summary>Reaches the database's protected key and id members.</summary>
		sealed class Db : PwDatabaseV3 {
			/// <summary>
			/// Lets a test check that an id from NewGroupId is registered once its group has been
			/// added.
			/// </summary>
			public bool Used (PwGroupIdV3 id) => IsGroupIdUsed (id);
			/// <summary>
			/// MasterKeyFollowsTheFormat shows three outcomes: 32 raw bytes come back unchanged, 64
			/// hex characters decode to the same 32 bytes, and any other content is hashed with
			/// SHA-256.
			/// </summary>
			public byte [] FileKey (byte [] content) => GetFileKey (new MemoryStream (content));
			public byte [] Composite (string key, byte [] file) => GetCompositeKey (key, new MemoryStream (file));
			/// <summary>
			/// Lets the test pick the text encoding, e.g. "é" in ISO-8859-1 is the single byte
			/// 0xE9, so its key is the SHA-256 of that one byte.
			/// </summary>
			public byte [] PasswordKey (string key, string encoding) => GetPasswordKey (key, encoding);
		}

		/// <summary>
		/// Bytes 0 to 31, a 32-byte key file that GetFileKey returns as is; its first 16 bytes also
		/// serve as a master seed.
		/// </summary>
		static readonly byte [] Raw = Enumerable.Range (0, 32).Select (i => (byte) i).ToArray ();

		/// <summary>
		/// The group gets its name and a fresh id from NewGroupId before AddGroupTo places it under
		/// parent.
		/// </summary>
		static PwGroupV3 NewGroup (PwDatabaseV3 db, string name, PwGroupV3 parent)
		{
			var g = db.CreateGroup ();
			g.InitNewGroup (name, db.NewGroupId ());
			db.AddGroupTo (g, parent);
			return g;
		}

		static PwEntryV3 NewEntry (PwDatabaseV3 db, PwGroupV3 parent, string title)
		{
			var e = new PwEntryV3 (parent);
			e.SetTitle (title, db);
			db.AddEntryTo (e, parent);
			return e;
		}

		/// <summary>
		/// Turns a Java date (milliseconds since the epoch) into local time, the form V3File.Time
		/// returns, so stored times can be compared directly.
		/// </summary>
		static DateTime Local (Java.Util.Date d) => DateTimeOffset.FromUnixTimeMilliseconds (d.Time).LocalDateTime;

		/// <summary>
		/// Views the same Java object through ITimeLogger without taking over its handle, so the
		/// original wrapper stays usable.
		/// </summary>
		static ITimeLogger Times (Java.Lang.Object o) => Java.Lang.Object.GetObject<ITimeLogger> (o.Handle, JniHandleOwnership.DoNotTransfer)!;

		[Fact]
		public void BuildsGroupsEntriesAndTheirTree ()
		{
			var db = new Db { Name = "test" };
			var top = NewGroup (db, "Internet", db.RootGroup);
			var home = NewGroup (db, "Home", db.RootGroup);
			var sub = NewGroup (db, "Mail", top);
			Assert.True (db.Used (sub.Id));
			// Mail is added last, yet it is listed right after its parent Internet, and the levels
			// 0, 1, 0 place it one below the top groups.
			Assert.Equal (new [] { "Internet", "Mail", "Home" }, db.Groups!.Select (g => g.Name));
			Assert.Equal (new [] { 0, 1, 0 }, db.Groups!.Select (g => g.Level));
			var mail = NewEntry (db, sub, "Work mail");
			var shop = PwEntryV3.GetInstance (home);
			db.AddEntryTo (shop, home);

			// The parent and child lookups that follow are checked after ConstructTree(null) has
			// linked the groups and entries.
			db.ConstructTree (null);
			// GrpRoots holds only the top-level groups, so Mail is absent.
			Assert.Equal (new [] { "Internet", "Home" }, db.GrpRoots!.Select (g => g.Name));
			Assert.Equal ("Mail", db.GetGrpChildren (top).Single ().Name);
			Assert.Equal ("Mail", top.GetGroupAt (0).Name);
			Assert.Equal ("Work mail", db.GetEntries (sub).Single ().Title);
			Assert.Equal ("Work mail", sub.GetEntryAt (0).Title);
			Assert.Equal (top.GroupId, sub.Parent.GroupId);
			Assert.Equal (db.RootGroup.GroupId, db.RootGroupId);
			Assert.True (sub.IsContainedIn (top));
			Assert.False (top.IsContainedIn (sub));

			db.RemoveEntryFrom (shop, home);
			db.DeleteEntry (mail);
			// Entries is empty, so both RemoveEntryFrom and DeleteEntry took their entry out of
			// the database's list.
			Assert.Empty (db.Entries!);
			db.UndoDeleteEntry (mail, sub);
			Assert.Equal (sub.GroupId, db.Entries!.Single ().GroupId);
			// Removing Internet also drops its child Mail from Groups, leaving only Home.
			db.RemoveGroupFrom (top, db.RootGroup);
			Assert.Equal ("Home", db.Groups!.Single ().Name);
		}

		[Fact]
		public void RecycleMovesEntriesToTheBackupGroupAndBack ()
		{
			var db = new PwDatabaseV3 ();
			var group = NewGroup (db, "Internet", db.RootGroup);
			var entry = NewEntry (db, group, "Mail");
			// The bin does not exist until the first Recycle creates it.
			Assert.Null (db.RecycleBin);
			Assert.True (db.CanRecycle (entry));
			Assert.False (db.CanRecycle (group));

			db.Recycle (entry);
			var bin = db.RecycleBin!;
			Assert.True (db.IsBackup (bin));
			Assert.False (db.IsBackup (group));
			Assert.Equal (bin.GroupId, entry.GroupId);
			// An entry already in the bin cannot be recycled again, and groups are never
			// recyclable.
			Assert.False (db.CanRecycle (entry));
			// The bin is excluded from searches when the flag is true and included when it is
			// false.
			Assert.False (db.IsGroupSearchable (bin, true));
			Assert.True (db.IsGroupSearchable (bin, false));
			Assert.True (db.IsGroupSearchable (group, true));

			db.UndoRecycle (entry, group);
			Assert.Equal (group.GroupId, entry.GroupId);
			Assert.Empty (db.GetEntries (bin));
		}

		[Fact]
		public void MasterKeyFollowsTheFormat ()
		{
			var db = new Db ();
			// The password key is the SHA-256 of the UTF-8 password; pw is reused for the
			// composite and final keys below.
			var pw = V3File.Sha256 (Encoding.UTF8.GetBytes ("pw"));
			Assert.Equal (pw, db.GetPasswordKey ("pw"));
			Assert.Equal (V3File.Sha256 (new byte [] { 0xE9 }), db.PasswordKey ("é", "ISO-8859-1"));
			Assert.Equal (Raw, db.FileKey (Raw));
			Assert.Equal (Raw, db.FileKey (Encoding.ASCII.GetBytes (Convert.ToHexString (Raw))));
			var text = Encoding.ASCII.GetBytes ("any other content is hashed");
			Assert.Equal (V3File.Sha256 (text), db.FileKey (text));
			Assert.Equal (V3File.Sha256 (pw, Raw), db.Composite ("pw", Raw));
			Assert.Equal (V3File.Sha256 (pw, Raw), db.GetMasterKey ("pw", new MemoryStream (Raw)));
			// With an empty password only the file key counts, so the master key equals Raw.
			Assert.Equal (Raw, db.GetMasterKey ("", new MemoryStream (Raw)));
			// Both letter cases parse: "00ff1A" gives 0x00, 0xFF and 0x1A.
			Assert.Equal (new byte [] { 0, 0xFF, 0x1A }, PwDatabaseV3.HexStringToByteArray ("00ff1A"));

			// With no key file, the master key is just the password key.
			db.SetMasterKey ("pw", null!);
			Assert.Equal (pw, db.MasterKey);
			db.NumRounds = 7;
			Assert.Equal (7, db.NumKeyEncRecords);
			Assert.Equal ("Rjindal", db.EncAlgorithm!.ToString ());
			byte [] seed = Raw [..16], seed2 = Raw;
			// Must equal V3File.FinalKey: seven AES-ECB passes over the master key under seed2,
			// then SHA-256, then SHA-256 of seed followed by that hash.
			db.MakeFinalKey (seed, seed2, 7);
			Assert.Equal (V3File.FinalKey (pw, seed, seed2, 7), db.FinalKey);
		}

		[Fact]
		public void EmptyKeysAndOutOfRangeRoundsAreRefused ()
		{
			var db = new PwDatabaseV3 ();
			var e = Assert.ThrowsAny<Java.Lang.RuntimeException> (() => db.SetMasterKey ("", null!));
			Assert.Contains ("empty", e.Message);
			Assert.ThrowsAny<Java.Lang.RuntimeException> (() => db.GetMasterKey (null, null!));
			Assert.ThrowsAny<Java.Lang.RuntimeException> (() => db.NumRounds = 1L << 40);
			// None of the refused calls left a master key behind.
			Assert.Null (db.MasterKey);
		}

		/// <summary>
		/// One group under the root, a second under it with a non-ASCII name, and one entry with
		/// every text field, binary data and an expiry, locked with "pw".
		/// </summary>
		static PwDatabaseV3 Sample (out PwEntryV3 entry)
		{
			var db = new PwDatabaseV3 ();
			var top = NewGroup (db, "Internet", db.RootGroup);
			var sub = NewGroup (db, "Mail ✓", top);
			sub.PopulateBlankFields (db);
			entry = NewEntry (db, sub, "Work");
			entry.SetUsername ("bob", db);
			entry.SetPassword ("sécret", db);
			entry.SetUrl ("https://example.org", db);
			entry.SetNotes ("line1\nline2", db);
			entry.BinaryDesc = "a.bin";
			entry.SetBinaryData (new byte [] { 9, 8, 7 }, 0, 3);
			entry.ExpiryTime = new Java.Util.Date (1_700_000_000_000);
			db.SetMasterKey ("pw", null!);
			return db;
		}

		[Fact]
		public void SavedFileOpensAgainWithEveryField ()
		{
			var db = Sample (out var entry);
			var ms = new MemoryStream ();
			new PwDbV3Output (db, ms).Output ();

			var f = V3File.Open (ms.ToArray (), "pw");
			// Flags 3 is the only value V3File decrypts; the Twofish save in the next test gives
			// 9.
			Assert.Equal (3, f.Flags);
			Assert.Equal (db.NumKeyEncRounds, f.Rounds);
			Assert.Equal (f.ContentsHash, V3File.Sha256 (f.Plain));
			// Group field 2 is the name, stored with a closing zero that V3File.Text drops.
			Assert.Equal (new [] { "Internet", "Mail ✓" }, f.Groups.Select (g => V3File.Text (g [2])));
			var sub = db.Groups! [1];
			var g = f.Groups [1];
			// Field 1 is the group id as a little-endian 32-bit integer, and field 4 the
			// last-modified time in the packed 5-byte form.
			Assert.Equal (sub.GroupId, BitConverter.ToInt32 (g [1]));
			Assert.Equal (Local (sub.LastMod), V3File.Time (g [4]));
			Assert.Equal (1, BitConverter.ToUInt16 (g [8]));
			Assert.Equal (48, BitConverter.ToInt32 (g [7]));

			var e = f.Entries.Single ();
			Assert.Equal (entry.Uuid, e [1]);
			// The 16 UUID bytes, as hex, equal the Java UUID's text without dashes, so they are
			// stored in textual order.
			Assert.Equal (entry.UUID.ToString ()!.Replace ("-", ""), Convert.ToHexString (e [1]).ToLowerInvariant ());
			Assert.Equal (sub.GroupId, BitConverter.ToInt32 (e [2]));
			// Fields 4 to 8 and 13 are title, URL, user name, password, notes and binary
			// description; field 14 holds the binary data raw.
			Assert.Equal (new [] { "Work", "https://example.org", "bob", "sécret", "line1\nline2", "a.bin" },
				new [] { 4, 5, 6, 7, 8, 13 }.Select (t => V3File.Text (e [t])));
			Assert.Equal (new byte [] { 9, 8, 7 }, e [14]);
			Assert.Equal (Local (entry.CreationTime), V3File.Time (e [9]));
			Assert.Equal (Local (entry.ExpiryTime), V3File.Time (e [12]));
			// Internet never had an expiry set, yet its field 6 decodes to 2999-12-28 23:59:59.
			Assert.Equal (new DateTime (2999, 12, 28, 23, 59, 59), V3File.Time (f.Groups [0] [6]));
		}

		[Fact]
		public void HeaderPartsAndTwofishAreWritten ()
		{
			var db = Sample (out _);
			var output = new PwDbV3Output (db, Stream.Null);
			var first = new MemoryStream ();
			// OutputHeader writes the header and returns it, so PwDbHeaderOutputV3 can write it
			// again; both copies must be the same 124 bytes.
			var header = (PwDbHeaderV3) output.OutputHeader (first);
			var again = new MemoryStream ();
			new PwDbHeaderOutputV3 (header, again).Output ();
			Assert.Equal (124, first.Length);
			Assert.Equal (first.ToArray (), again.ToArray ());

			// A header-only file makes V3File.Open return before decrypting, yet it still yields
			// the seeds and rounds used to check GetFinalKey.
			var f = V3File.Open (first.ToArray (), "pw");
			Assert.Equal (V3File.FinalKey (V3File.Sha256 (Encoding.UTF8.GetBytes ("pw")), f.MasterSeed, f.TransformSeed, f.Rounds), output.GetFinalKey (header));
			var plain = new MemoryStream ();
			output.OutputPlanGroupAndEntries (plain);
			// The plain group and entry records must hash to the ContentsHash stored in the
			// header.
			Assert.Equal (f.ContentsHash, V3File.Sha256 (plain.ToArray ()));

			db.Algorithm = PwEncryptionAlgorithm.Twofish;
			var ms = new MemoryStream ();
			new PwDbV3Output (db, ms).Output ();
			var tf = ms.ToArray ();
			Assert.Equal (9, V3File.Open (tf, "pw").Flags);
			// The body is the plain length rounded up to a whole 16-byte block, plus a full block
			// when already aligned: 100 bytes give 112, and 96 also give 112.
			Assert.Equal (124 + (plain.Length / 16 + 1) * 16, tf.Length);

			Assert.True (db.AppSettingsEnabled ());
			db.CopyHeader (header);
			// The ciphertext kept by CopyEncrypted is everything after the 124-byte header; both
			// private fields are read back below by their JNI field names.
			db.CopyEncrypted (tf, 124, tf.Length - 124);
			var fields = new XAPeerMembers ("com/keepassdroid/database/PwDatabaseV3", typeof (PwDatabaseV3)).InstanceFields;
			var kept = Java.Lang.Object.GetObject<PwDbHeaderV3> (fields.GetObjectValue ("header.Lcom/keepassdroid/database/PwDbHeaderV3;", db).Handle, JniHandleOwnership.TransferLocalRef)!;
			// CopyHeader keeps its own header object, yet that object writes identical bytes.
			Assert.NotSame (header, kept);
			var keptBytes = new MemoryStream ();
			new PwDbHeaderOutputV3 (kept, keptBytes).Output ();
			Assert.Equal (first.ToArray (), keptBytes.ToArray ());
			Assert.Equal (tf.Skip (124), (byte []) JNIEnv.GetArray (fields.GetObjectValue ("encrypted.[B", db).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!);
		}

		[Fact]
		public void SavingWithoutAMasterKeyFails ()
		{
			var db = new PwDatabaseV3 ();
			var e = Assert.ThrowsAny<Java.Lang.RuntimeException> (() => new PwDbV3Output (db, new MemoryStream ()).Output ());
			Assert.Contains ("master key", e.Message);
		}

		[Fact]
		public void EntryAndGroupTimesGoThroughITimeLogger ()
		{
			var db = new PwDatabaseV3 ();
			var group = NewGroup (db, "G", db.RootGroup);
			var entry = NewEntry (db, group, "E");
			var times = Times (entry);
			// The 999 ms are dropped, in line with the packed time's whole seconds.
			times.CreationTime = new Java.Util.Date (1_600_000_000_999);
			Assert.Equal (1_600_000_000_000, entry.CreationTime.Time);
			times.ExpiryTime = new Java.Util.Date (1_600_000_000_000);
			Assert.True (times.Expires ());
			// SetExpires(false) sets the expiry to a date IsNever accepts, as it also accepts
			// NeverExpireBug.
			times.SetExpires (false);
			Assert.False (entry.Expires ());
			Assert.True (PwEntryV3.IsNever (entry.ExpiryTime));
			Assert.True (PwEntryV3.IsNever (PwEntryV3.NeverExpireBug));
			Assert.False (PwEntryV3.IsNever (entry.CreationTime));

			times.UsageCount = 3;
			Assert.Null (times.LocationChanged);
			entry.Touch (true, true);
			entry.TouchLocation ();
			// After Touch and TouchLocation the count goes from 3 to 4 and LocationChanged, null
			// before, is set.
			Assert.Equal (4, times.UsageCount);
			Assert.NotNull (times.LocationChanged);
			var groupTimes = Times (group);
			Assert.Equal (1, groupTimes.UsageCount);
			group.SetLastModificationTime (new Java.Util.Date (1_500_000_000_000));
			group.SetLastAccessTime (new Java.Util.Date (1_500_000_000_000));
			Assert.Equal (1_500_000_000_000, groupTimes.LastModificationTime.Time);
			Assert.Equal (1_500_000_000_000, groupTimes.LastAccessTime.Time);
			// The group setters show up both through ITimeLogger and in LastMod.
			Assert.Equal (1_500_000_000_000, group.LastMod.Time);
		}

		[Fact]
		public void EntryFieldsFollowTheirRules ()
		{
			var db = new PwDatabaseV3 ();
			var group = NewGroup (db, "G", db.RootGroup);
			var entry = NewEntry (db, group, "<TAN>");
			entry.SetUsername ("1234", db);
			Assert.True (entry.IsTan);
			// A "<TAN>" title marks a TAN entry, and its display title appends the user name.
			Assert.Equal ("<TAN> 1234", entry.DisplayTitle);
			// Offset 1 and length 2 of "xpwy" give "pw".
			entry.SetPassword (Encoding.UTF8.GetBytes ("xpwy"), 1, 2);
			Assert.Equal ("pw", entry.Password);
			Assert.Equal (Encoding.UTF8.GetBytes ("pw"), entry.GetPasswordBytes ());
			entry.UUID = Java.Util.UUID.FromString ("00112233-4455-6677-8899-aabbccddeeff")!;
			Assert.Equal (Convert.FromHexString ("00112233445566778899aabbccddeeff"), entry.Uuid);
			Assert.NotNull (entry.Icon);

			// Changing the clone's title leaves the original's title alone, while the clone keeps
			// the password.
			var copy = (PwEntryV3) entry.Clone ();
			copy.SetTitle ("other", db);
			Assert.Equal ("<TAN>", entry.Title);
			Assert.Equal ("pw", copy.Password);

			// An entry without a parent starts with a null title; PopulateBlankFields sets an
			// empty title, an icon and DefaultDate.
			var meta = new PwEntryV3 ();
			Assert.Null (meta.Title);
			meta.PopulateBlankFields (db);
			Assert.Equal ("", meta.Title);
			Assert.NotNull (meta.Icon);
			Assert.Equal (PwEntryV3.DefaultDate.Time, meta.CreationTime.Time);
			Assert.False (meta.IsMetaStream);
			meta.SetTitle (PwEntryV3.PmsIdTitle, db);
			meta.SetUsername (PwEntryV3.PmsIdUser, db);
			meta.SetUrl (PwEntryV3.PmsIdUrl, db);
			meta.BinaryDesc = PwEntryV3.PmsIdBindesc;
			meta.SetNotes ("settings", db);
			// With the four marker values and notes set, the entry counts as a meta stream.
			Assert.True (meta.IsMetaStream);

			var blank = db.CreateGroup ();
			blank.PopulateBlankFields (db);
			Assert.Equal ("", blank.Name);
			Assert.NotNull (blank.Icon);
		}

		[Fact]
		public void ProtectedBinaryAndAlgorithmLists ()
		{
			var data = new ProtectedBinary (true, new byte [] { 1, 2, 3 });
			Assert.Equal (new byte [] { 1, 2, 3 }, data.GetData ());
			Assert.Equal (3, data.Length ());
			Assert.True (data.IsProtected);
			Assert.True (data.Equals (new ProtectedBinary (true, new byte [] { 1, 2, 3 })));
			// Equality compares the protected flag as well as the bytes.
			Assert.False (data.Equals (new ProtectedBinary (false, new byte [] { 1, 2, 3 })));
			Assert.Equal (0, ProtectedBinary.Empty.Length ());

			Assert.Equal (2, PwEncryptionAlgorithm.Values ().Length);
			Assert.Equal ("Twofish", PwEncryptionAlgorithm.ValueOf ("Twofish").ToString ());
			Assert.Equal (PwCompressionAlgorithm.Count, PwCompressionAlgorithm.Values ().Length);
			Assert.Equal (1, PwCompressionAlgorithm.FromId (1).Id);
			Assert.Equal ("Gzip", PwCompressionAlgorithm.FromId (1).ToString ());
			// An unknown id gives null from FromId, while an unknown name makes ValueOf throw.
			Assert.Null (PwCompressionAlgorithm.FromId (7));
			Assert.ThrowsAny<Java.Lang.RuntimeException> (() => PwCompressionAlgorithm.ValueOf ("Zip"));
		}
	}
}
