/*
 * Reads a version-3 file with .NET crypto only, to check independently what the bound writer
 * produced. Open parses the 124-byte header, derives the key with FinalKey, decrypts the body with
 * AES-CBC and splits it into group records and then entry records. Text and Time decode the values
 * those records hold.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Bindings.Tests.P003 {
	/// <summary>
	/// Opens a version-3 file by the format alone (header, key transform, AES-256-CBC body, field
	/// records), with .NET's crypto. A record maps each field type to its data.
	/// </summary>
	sealed class V3File {
		/// <summary>
		/// Filled by Open; Plain stays null and the lists stay empty when Open returns after the
		/// header.
		/// </summary>
		public int Flags, Rounds;
		public byte [] Header = null!, MasterSeed = null!, TransformSeed = null!, ContentsHash = null!, Plain = null!;
		public List<Dictionary<int, byte []>> Groups = new (), Entries = new ();

		/// <summary>
		/// Hashes the parts joined in order, so Sha256(a, b) is the SHA-256 of a followed by b.
		/// </summary>
		public static byte [] Sha256 (params byte [] [] parts) => SHA256.HashData (parts.SelectMany (p => p).ToArray ());

		/// <summary>
		/// Encrypts the master key with AES-ECB under the transform seed, rounds times, hashes the
		/// result, then hashes the master seed followed by that hash; with rounds 0 the key is only
		/// hashed.
		/// </summary>
		public static byte [] FinalKey (byte [] masterKey, byte [] masterSeed, byte [] transformSeed, int rounds)
		{
			using var aes = Aes.Create ();
			aes.Key = transformSeed;
			var key = masterKey;
			for (int i = 0; i < rounds; i++)
				key = aes.EncryptEcb (key, PaddingMode.None);
			return Sha256 (masterSeed, Sha256 (key));
		}

		public static V3File Open (byte [] file, string password)
		{
			var f = new V3File { Header = file [..124] };
			var r = new BinaryReader (new MemoryStream (file));
			if (r.ReadUInt32 () != 0x9AA2D903 || r.ReadUInt32 () != 0xB54BFB65)
				throw new InvalidDataException ("signature");
			f.Flags = r.ReadInt32 ();
			if (r.ReadUInt32 () != 0x00030004)
				throw new InvalidDataException ("version");
			f.MasterSeed = r.ReadBytes (16);
			var iv = r.ReadBytes (16);
			int groups = r.ReadInt32 (), entries = r.ReadInt32 ();
			f.ContentsHash = r.ReadBytes (32);
			f.TransformSeed = r.ReadBytes (32);
			f.Rounds = r.ReadInt32 ();
			// Only flags 3 is decrypted, and a header-only file stops here too, so a Twofish file
			// returns just its header values.
			if (f.Flags != 3 || file.Length == 124)
				return f;
			using var aes = Aes.Create ();
			aes.Key = FinalKey (Sha256 (Encoding.UTF8.GetBytes (password)), f.MasterSeed, f.TransformSeed, f.Rounds);
			f.Plain = aes.DecryptCbc (file [124..], iv, PaddingMode.PKCS7);
			r = new BinaryReader (new MemoryStream (f.Plain));
			// Groups come first, then entries; each record is a run of ushort type, int length and
			// data, ending at type 0xFFFF, whose length word is read and discarded.
			for (int i = 0; i < groups + entries; i++) {
				var record = new Dictionary<int, byte []> ();
				for (int type; (type = r.ReadUInt16 ()) != 0xFFFF;)
					record [type] = r.ReadBytes (r.ReadInt32 ());
				r.ReadInt32 ();
				(i < groups ? f.Groups : f.Entries).Add (record);
			}
			return f;
		}

		/// <summary>
		/// Drops the last byte, the string's closing zero.
		/// </summary>
		public static string Text (byte [] field) => Encoding.UTF8.GetString (field, 0, field.Length - 1);

		/// <summary>5 packed bytes: year 14 bits, month 4, day 5, hour 5, minute 6, second 6.</summary>
		public static DateTime Time (byte [] b)
		{
			// Folds the 5 bytes big-endian into one number, then shifts out year at bit 26, month
			// at 22, day at 17, hour at 12, minute at 6 and second at 0.
			long v = b.Aggregate (0L, (acc, x) => acc << 8 | x);
			return new DateTime ((int) (v >> 26), (int) (v >> 22 & 0xF), (int) (v >> 17 & 0x1F), (int) (v >> 12 & 0x1F), (int) (v >> 6 & 0x3F), (int) (v & 0x3F), DateTimeKind.Local);
		}
	}
}
