using System;
using System.Linq;
using System.Text;
using Xunit;

namespace Bindings.Tests.P002 {
	public class CompressionTests {
		const int Inflater = 0, Deflater = 1, Header = 5;

		public static TheoryData<string> Kinds => new () { "jzlib", "juz" };

		static (Func<byte [], int, int [], byte []> compress, Func<byte [], int, int [], byte []> uncompress, Action end) Make (string kind, int type, int level)
		{
			if (kind == "jzlib") {
				var c = new Com.Jcraft.Jsch.Jzlib.Compression ();
				c.Init (type, level);
				return (c.Compress, c.Uncompress, c.End);
			}
			var u = new Com.Jcraft.Jsch.Juz.Compression ();
			u.Init (type, level);
			return (u.Compress, u.Uncompress, u.End);
		}

		[Theory]
		[MemberData (nameof (Kinds))]
		public void CompressedPacketsUncompressToTheSameBytes (string kind)
		{
			var deflate = Make (kind, Deflater, 6);
			var inflate = Make (kind, Inflater, 0);
			for (int packet = 0; packet < 2; packet++) {
				var data = Encoding.ASCII.GetBytes (string.Concat (Enumerable.Repeat ($"packet {packet} of a stream; ", 300)));
				var buffer = new byte [Header].Concat (data).ToArray ();
				var length = new [] { buffer.Length };
				var compressed = deflate.compress (buffer, Header, length);
				Assert.InRange (length [0] - Header, 1, data.Length / 4);
				var size = new [] { length [0] - Header };
				var plain = inflate.uncompress (compressed, Header, size);
				Assert.Equal (data.Length, size [0]);
				Assert.Equal (data, plain.Skip (Header).Take (size [0]).ToArray ());
			}
			deflate.end ();
			inflate.end ();
		}

		[Theory]
		[MemberData (nameof (Kinds))]
		public void DataThatIsNotCompressedGivesNull (string kind)
		{
			var inflate = Make (kind, Inflater, 0);
			var garbage = Enumerable.Range (0, 64).Select (i => (byte) (i * 37 + 11)).ToArray ();
			Assert.Null (inflate.uncompress (garbage, 0, new [] { garbage.Length }));
		}
	}
}
