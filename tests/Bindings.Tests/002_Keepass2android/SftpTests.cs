using System;
using System.IO;
using System.Linq;
using System.Text;
using Keepass2android.Javafilestorage;
using Xunit;

namespace Bindings.Tests.P002 {
	/// <summary>SFTP storage against the tests' SSH server (tests/services/sshd.sh); each test works in a folder of its own.</summary>
	public class SftpTests : IDisposable {
		static string Env (string name, string value) => Environment.GetEnvironmentVariable (name) ?? value;
		static readonly string Host = Env ("SFTP_HOST", "127.0.0.1");
		static readonly int Port = int.Parse (Env ("SFTP_PORT", "22222"));
		static readonly string User = Env ("SFTP_USER", "sftptest");
		static readonly string Password = Env ("SFTP_PASSWORD", "sftptest-pw");
		static readonly string Home = Env ("SFTP_HOME", "/home/sftptest");
		// The Java Context's files folder (stubs/java/android/content/Context.java).
		static readonly string FilesDir = "/tmp/android-stub-files-" + Environment.ProcessId;

		readonly SftpStorage storage = new (CloudStorageTests.App);
		readonly string folder;

		public SftpTests ()
		{
			folder = storage.CreateFolder (At (Home + "/files"), "t" + Guid.NewGuid ().ToString ("N") [..8]);
		}

		public void Dispose ()
		{
			foreach (var entry in storage.ListFiles (folder)!)
				storage.Delete (entry.Path);
			storage.Delete (folder);
		}

		string At (string localPath, string? password = "", int port = 0, string? keyName = null, string? kex = null, string? shk = null)
			=> storage.BuildFullPath (Host, port == 0 ? Port : port, localPath, User, password == "" ? Password : password, 10, keyName, null, kex, shk)!;

		string Put (string name, string text, bool transactional = false)
		{
			var path = storage.CreateFilePath (folder, name);
			storage.UploadFile (path, Encoding.UTF8.GetBytes (text), transactional);
			return path;
		}

		string Read (string path)
		{
			using var reader = new StreamReader (storage.OpenFileForRead (path)!);
			return reader.ReadToEnd ();
		}

		[Fact]
		public void FilesAreUploadedListedReadAndDeleted ()
		{
			Assert.Equal ("sftp", storage.ProtocolId);
			Assert.False (storage.RequiresSetup (folder));
			storage.PrepareFileUsage (CloudStorageTests.App, folder);
			var path = Put ("a b.txt", "hello", transactional: true);
			Assert.Equal (folder + "/a b.txt", path);
			Assert.Equal ("hello", Read (path));
			Assert.Equal ("a b.txt", storage.GetFilename (path));
			var display = storage.GetDisplayName (path);
			Assert.EndsWith ("/a b.txt", display);
			Assert.DoesNotContain (Password, display);

			var entry = storage.GetFileEntry (path)!;
			Assert.Equal ((path, "a b.txt", false, 5L), (entry.Path, entry.DisplayName, entry.IsDirectory, entry.SizeInBytes));
			Assert.InRange (DateTimeOffset.FromUnixTimeMilliseconds (entry.LastModifiedTime), DateTimeOffset.UtcNow.AddMinutes (-5), DateTimeOffset.UtcNow.AddMinutes (5));
			Assert.True (entry.CanRead && entry.CanWrite);

			var sub = storage.CreateFolder (folder, "sub");
			var listed = storage.ListFiles (folder)!.OrderBy (e => e.DisplayName).ToList ();
			Assert.Equal (new [] { ("a b.txt", path, false, 5L), ("sub", sub, true, listed [1].SizeInBytes) }, listed.Select (e => (e.DisplayName, e.Path, e.IsDirectory, e.SizeInBytes)));
			Assert.True (storage.GetFileEntry (sub)!.IsDirectory);

			storage.Delete (path);
			storage.Delete (sub);
			Assert.Empty (storage.ListFiles (folder)!);
		}

		[Fact]
		public void AChangeOnTheServerIsSeenFast ()
		{
			var path = Put ("db.kdbx", "one");
			var version = storage.GetCurrentFileVersionFast (path);
			Assert.False (string.IsNullOrEmpty (version));
			Assert.False (storage.CheckForFileChangeFast (path, version));
			Put ("db.kdbx", "changed");
			Assert.True (storage.CheckForFileChangeFast (path, version));
			Assert.Equal ("changed", Read (path));
		}

		[Fact]
		public void ServerErrorsArriveWithTheJavaMessage ()
		{
			Assert.Contains ("authentica", Assert.ThrowsAny<Java.Lang.Exception> (() => storage.ListFiles (At (Home, password: "wrong"))).Message);
			Assert.Contains ("Connection refused", Assert.ThrowsAny<Java.Lang.Exception> (() => storage.ListFiles (At (Home, port: 1))).Message);
			Assert.Contains ("No such file", Assert.ThrowsAny<Java.Lang.Exception> (() => storage.OpenFileForRead (folder + "/missing")).Message);
			Assert.ThrowsAny<Java.Lang.Exception> (() => storage.Delete (folder + "/missing"));
			// The configuration options reach the SSH session: no host key type in common.
			Assert.Contains ("Algorithm negotiation fail", Assert.ThrowsAny<Java.Lang.Exception> (() => storage.ListFiles (At (Home, shk: "ssh-dss"))).Message);
			Assert.ThrowsAny<JavaFileStorageBase.InvalidPathException> (() => storage.SplitStringToConnectionInfo ("https://host/x"));
		}

		[Fact]
		public void PathsAndConnectionInfoGiveBackEachOthersParts ()
		{
			var path = storage.BuildFullPath ("example.org", 2022, "/data/my db.kdbx", "u@s:e;r/", "p@ss:w;rd/%+", 7, "my key", "phr@se:", "+diffie-hellman-group14-sha1", "ssh-rsa,ecdsa-sha2-nistp256")!;
			Assert.StartsWith ("sftp://", path);
			Assert.EndsWith ("@example.org:2022/data/my db.kdbx", path);
			var ci = storage.SplitStringToConnectionInfo (path)!;
			Assert.Equal (("example.org", 2022, "/data/my db.kdbx", "u@s:e;r/", "p@ss:w;rd/%+", 7, "my key", "phr@se:"),
				(ci.Host, ci.Port, ci.LocalPath, ci.Username, ci.Password, ci.ConnectTimeoutSec, ci.KeyName, ci.KeyPassphrase));
			Assert.Equal ("+diffie-hellman-group14-sha1", ci.ConfigOpts! [SftpStorage.SshCfgKex]);
			Assert.Equal ("ssh-rsa,ecdsa-sha2-nistp256", ci.ConfigOpts [SftpStorage.SshCfgServerHostKey]);
			Assert.Equal (path, storage.BuildFullPath (ci.Host, ci.Port, ci.LocalPath, ci.Username, ci.Password, ci.ConnectTimeoutSec, ci.KeyName, ci.KeyPassphrase, "+diffie-hellman-group14-sha1", "ssh-rsa,ecdsa-sha2-nistp256"));

			var plain = storage.SplitStringToConnectionInfo (storage.BuildFullPath ("h", SftpStorage.DefaultSftpPort, "/", "u", null, SftpStorage.UnsetSftpConnectTimeout, null, null, null, null))!;
			Assert.Equal (("h", 22, "/", "u", (string?) null, -1, (string?) null, 0), (plain.Host, plain.Port, plain.LocalPath, plain.Username, plain.Password, plain.ConnectTimeoutSec, plain.KeyName, plain.ConfigOpts!.Count));
		}

		[Fact]
		public void CsvValuesFollowTheSpec ()
		{
			Assert.Equal ("a,b,c,d", storage.ResolveCsvValues ("a,b,c", "+d,a"));
			Assert.Equal ("a,c", storage.ResolveCsvValues ("a,b,c", "-b"));
			Assert.Equal ("c,a,b", storage.ResolveCsvValues ("a,b,c", "^c"));
			Assert.Equal ("x,y", storage.ResolveCsvValues ("a,b,c", "x,y"));
			Assert.Equal ("a,b", storage.ResolveCsvValues ("a,b", ""));
		}

		[Fact]
		public void JschLoggingWritesToTheFileUntilItIsTurnedOff ()
		{
			var log = Path.Combine (Path.GetTempPath (), "jsch-" + Guid.NewGuid ().ToString ("N") + ".log");
			try {
				storage.SetJschLogging (true, log);
				storage.ListFiles (folder);
				storage.SetJschLogging (false, null);
				storage.ListFiles (folder);
				// One session logged; a line that its closing thread adds late may follow.
				Assert.Single (File.ReadAllLines (log), line => line.Contains ("Connecting to " + Host));
			} finally {
				File.Delete (log);
			}
		}

		[Fact]
		public void KeyPairsAreKeptAndLogIn ()
		{
			var keysFile = Home + "/.ssh/authorized_keys";
			var publicKey = storage.CreateKeyPair ()!;
			Assert.StartsWith ("ssh-rsa ", publicKey);
			var privateKey = File.ReadAllText (Path.Combine (FilesDir, "id_sftp_rsa"));
			const string keyName = "my key/1";
			try {
				if (!storage.ListFiles (At (Home))!.Any (e => e.DisplayName == ".ssh"))
					storage.CreateFolder (At (Home), ".ssh");
				storage.UploadFile (At (keysFile), Encoding.ASCII.GetBytes (publicKey), false);
				Assert.Contains (storage.ListFiles (At (Home, password: null))!, e => e.DisplayName == ".ssh");

				Assert.Equal ("my_key_1", storage.SanitizeCustomKeyName (keyName));
				Assert.Throws<Java.Lang.Exception> (() => storage.GetValidatedCustomKeyContent ("not a key"));
				Assert.Throws<Java.Lang.Exception> (() => storage.SavePrivateKeyContent (keyName, "-----BEGIN RSA PRIVATE KEY-----\nxx\n"));
				Assert.Contains ("PRIVATE KEY", storage.GetValidatedCustomKeyContent (privateKey));
				File.Delete (Path.Combine (FilesDir, "id_sftp_rsa"));
				storage.SavePrivateKeyContent (keyName, privateKey);
				Assert.Contains ("my_key_1", storage.GetCustomKeyNames ()!);
				Assert.Contains ("Auth", Assert.ThrowsAny<Java.Lang.Exception> (() => storage.ListFiles (At (Home, password: null))).Message);
				Assert.NotEmpty (storage.ListFiles (At (Home, password: null, keyName: keyName))!);
				Assert.True (storage.DeleteCustomKey (keyName));
				Assert.False (storage.DeleteCustomKey (keyName));
				Assert.DoesNotContain ("my_key_1", storage.GetCustomKeyNames ()!);
			} finally {
				storage.Delete (At (keysFile));
				File.Delete (Path.Combine (FilesDir, "id_sftp_rsa"));
			}
		}

		[Fact]
		public void UserInfoAnswersTheLoginPrompts ()
		{
			var info = new SftpUserInfo ("pw", "phrase", CloudStorageTests.App);
			Assert.Equal (("pw", "phrase"), (info.Password, info.Passphrase));
			Assert.True (info.PromptPassword ("Password for sftptest") && info.PromptPassphrase ("Passphrase for key") && info.PromptYesNo ("Accept the host key?"));
			info.ShowMessage ("banner");
			var none = new SftpUserInfo (null!, null!, CloudStorageTests.App);
			Assert.False (none.PromptPassword ("Password") || none.PromptPassphrase ("Passphrase"));
		}

		[Fact]
		public void FileUsageNeedsNoSetupAndSelectingIsManual ()
		{
			var initiator = new InitiatorActivity ();
			storage.PrepareFileUsage (initiator, folder, 7, false);
			storage.StartSelectFile (initiator, true, 9);
			Assert.Equal (new [] { $"immediate 7 {IJavaFileStorage.ResultFileusagePrepared} {folder}", "manual True 9 sftp" }, initiator.Calls);
		}
	}
}
