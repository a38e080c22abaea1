/*
 * Tests the jBCrypt binding in three ways. Hashpw, Checkpw and Gensalt are checked for the cost in
 * the "$2a$NN$" prefix and for accepting only the right password. Pbkdf is checked against a known
 * bcrypt_pbkdf value and against its one-round, one-block definition written out with SHA-512 and
 * Hash. Crypt_raw is checked for deterministic output and for rejecting too few rounds.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Com.Jcraft.Jsch.Jbcrypt;
using Xunit;

namespace Bindings.Tests.P002 {
	public class BCryptTests {
		[Fact]
		public void HashedPasswordChecksOnlyTheRightPassword ()
		{
			var hash = BCrypt.Hashpw ("correct horse", BCrypt.Gensalt (4))!;
			// The cost given to Gensalt appears as two digits in the prefix, so 4 gives "$2a$04$";
			// the default cost gives 10.
			Assert.StartsWith ("$2a$04$", hash);
			Assert.True (BCrypt.Checkpw ("correct horse", hash));
			Assert.False (BCrypt.Checkpw ("wrong horse", hash));
			Assert.StartsWith ("$2a$10$", BCrypt.Gensalt ());
			var salt = BCrypt.Gensalt (5, new Java.Security.SecureRandom ())!;
			Assert.StartsWith ("$2a$05$", salt);
			// The same salt gives the same hash, so all the randomness comes from the salt.
			Assert.Equal (BCrypt.Hashpw ("pw", salt), BCrypt.Hashpw ("pw", salt));
			Assert.Contains ("salt", Assert.ThrowsAny<Java.Lang.Exception> (() => BCrypt.Hashpw ("pw", "not a salt")).Message, StringComparison.OrdinalIgnoreCase);
		}

		[Fact]
		public void PbkdfDerivesPrivateKeyKeysAndRestsOnHash ()
		{
			// The bcrypt_pbkdf value that OpenSSH's encrypted private keys use for ("password", "salt", 4 rounds).
			var key = new byte [32];
			new BCrypt ().Pbkdf (Encoding.ASCII.GetBytes ("password"), Encoding.ASCII.GetBytes ("salt"), 4, key);
			Assert.Equal ("5bbf0cc293587f1c3635555c27796598d47e579071bf427e9d8fbe842aba34d9", Convert.ToHexString (key).ToLowerInvariant ());

			// One round and one block is the hash of SHA-512(password) and SHA-512(salt ‖ block number 1).
			var one = new byte [32];
			new BCrypt ().Pbkdf (Encoding.ASCII.GetBytes ("pw"), Encoding.ASCII.GetBytes ("salt"), 1, one);
			var hash = new byte [32];
			// Both inputs to Hash are 64-byte SHA-512 digests, and the block number 1 is appended
			// to the salt as four big-endian bytes.
			new BCrypt ().Hash (SHA512.HashData (Encoding.ASCII.GetBytes ("pw")), SHA512.HashData (Encoding.ASCII.GetBytes ("salt").Concat (new byte [] { 0, 0, 0, 1 }).ToArray ()), hash);
			Assert.Equal (one, hash);
		}

		[Fact]
		public void CryptRawEnciphersTheGivenTextUnderPasswordAndSalt ()
		{
			// Builds a fresh six-int array for each call, so no call is handed an array that an
			// earlier call received.
			int [] Text () => new [] { 0x4f727068, 0x65616e42, 0x65686f6c, 0x64657253, 0x63727944, 0x6f756274 };
			var salt = Enumerable.Range (1, 16).Select (i => (byte) i).ToArray ();
			var raw = new BCrypt ().Crypt_raw (Encoding.ASCII.GetBytes ("pw\0"), salt, 4, Text ());
			// Six 32-bit ints give 6 × 4 = 24 bytes of output.
			Assert.Equal (24, raw.Length);
			Assert.Equal (raw, new BCrypt ().Crypt_raw (Encoding.ASCII.GetBytes ("pw\0"), salt, 4, Text ()));
			Assert.NotEqual (raw, new BCrypt ().Crypt_raw (Encoding.ASCII.GetBytes ("pX\0"), salt, 4, Text ()));
			// A log-rounds value of 3 is rejected, while 4, used above, is accepted.
			Assert.Contains ("rounds", Assert.ThrowsAny<Java.Lang.Exception> (() => new BCrypt ().Crypt_raw (Encoding.ASCII.GetBytes ("pw\0"), salt, 3, Text ())).Message);
		}
	}
}
