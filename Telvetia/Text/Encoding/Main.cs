/*
 * Reads up to four bytes from the start of a stream to tell UTF-8, UTF-16 and UTF-32 byte-order
 * marks apart, and falls back to the caller's encoding when no mark is found; the stream must
 * support seeking.
 */
using System.IO;

namespace Telvetia.Text.Encoding
{
	/// <summary>
	/// 根据字节顺序标记(BOM)判断流的编码。
	/// </summary>
	public sealed class Main
	{
		/// <summary>
		/// 返回流的BOM所指的编码(UTF-8、UTF-16 LE/BE、UTF-32 LE)，无BOM时返回默认编码；流回到开头。
		/// </summary>
		/// <param name="stream">可定位的流</param>
		/// <param name="defaultEncoding">无BOM时的编码</param>
		public static System.Text.Encoding GetEncoding(Stream stream, System.Text.Encoding defaultEncoding)
		{
			byte[] bom = new byte[4];
			// Seeking before the read makes the check independent of the current position, and the
			// seek after it leaves the stream at 0 for the caller to read.
			stream.Seek(0, SeekOrigin.Begin);
			int n = stream.Read(bom, 0, 4);
			stream.Seek(0, SeekOrigin.Begin);

			// n guards each test, so a stream shorter than a mark cannot match it; an empty stream
			// reads n = 0 and gets the default.
			if (n >= 3 && bom[0] == 0xEF && bom[1] == 0xBB && bom[2] == 0xBF)
				return System.Text.Encoding.UTF8;
			// The UTF-32 LE mark FF FE 00 00 starts with the UTF-16 LE mark FF FE, so the
			// four-byte test must run before the two-byte one.
			if (n >= 4 && bom[0] == 0xFF && bom[1] == 0xFE && bom[2] == 0 && bom[3] == 0)
				return System.Text.Encoding.UTF32;
			if (n >= 2 && bom[0] == 0xFF && bom[1] == 0xFE)
				return System.Text.Encoding.Unicode;
			if (n >= 2 && bom[0] == 0xFE && bom[1] == 0xFF)
				return System.Text.Encoding.BigEndianUnicode;
			return defaultEncoding;
		}
	}
}
