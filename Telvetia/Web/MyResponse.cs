/*
 * Streams a file from disk into an HTTP response in 10240-byte blocks. It honours a Range request
 * header for partial downloads and pauses after each block to limit the transfer rate. Both
 * shorter overloads forward to the full one with DontClearResponse set to false, and the first
 * takes the request and response from HttpContext.Current. The method returns true when the copy
 * loop finishes or the client disconnects, and false when opening or sending throws.
 */
using System;
using System.Web;
using System.IO;
using System.Text;
using System.Threading;

namespace Telvetia.Web
{
	/// <summary>
	/// MyResponse 的摘要说明。
	/// </summary>
	public sealed class MyResponse
	{
		public static bool ResponseFile(string FileName, string FileFullPath, long DownloadSpeed, bool IsDownload)
		{
			return ResponseFile(HttpContext.Current.Request,HttpContext.Current.Response, FileName, FileFullPath, DownloadSpeed, IsDownload, false);
		}

		public static bool ResponseFile(HttpRequest Context_Request,HttpResponse Context_Response, string FileName, string FileFullPath, long DownloadSpeed, bool IsDownload)
		{
			return ResponseFile(Context_Request,Context_Response, FileName, FileFullPath, DownloadSpeed, IsDownload, false);
		}

		/// <summary>
		/// 用于从服务器上传输文件(2010.08.08 — 1.5.5)。
		/// </summary>
		/// <param name="Context_Request"></param>
		/// <param name="Context_Response"></param>
		/// <param name="FileName">文件名。</param>
		/// <param name="FileFullPath">带文件名的绝对路径。</param>
		/// <param name="DownloadSpeed">下载速度（Kbps）</param>
		/// <param name="IsDownload">True，则提示用户保存，否则直接打开文档。</param>
		/// <param name="DontClearResponse">True,则不清除Response(无BOM的文件会被clear)</param>
		/// <returns></returns>
		public static bool ResponseFile(HttpRequest Context_Request,HttpResponse Context_Response, string FileName, string FileFullPath, long DownloadSpeed, bool IsDownload, bool DontClearResponse)
		{
			// Scales the given speed by 1024, so a speed of 100 becomes a budget of 102400 bytes
			// per second.
			DownloadSpeed = DownloadSpeed * 1024;

			try
			{
				FileStream iStream =  new FileStream(FileFullPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				// The encoding obtained here is used only to URL-encode the file name in the
				// attachment header.
				System.Text.Encoding CharEncoding = Telvetia.Text.Encoding.Main.GetEncoding(iStream, System.Text.Encoding.UTF8);
				BinaryReader r = new BinaryReader(iStream);

				try
				{
					long dataLengthToRead = iStream.Length; //获取下载的文件总大小
					long p = 0; //断点下载的文件起始位置;
					long end = dataLengthToRead - 1; //断点下载的文件结束位置;
					if(!DontClearResponse)
					{
						Context_Response.Clear();
					}
					Context_Response.AddHeader("Accept-Ranges", "bytes");
					Context_Response.Buffer = false;

					int bufferSize = 10240;
					// With a speed of 100, 1000*10240/102400 gives 100, so a 101 ms pause follows
					// each block.
					int sleep = (int) Math.Floor((double)(1000*bufferSize/DownloadSpeed)) + 1;

					if (Context_Request.Headers["Range"] != null)
					{
						Context_Response.StatusCode = 206;
						// The header is split on '=' and '-'. For example, bytes=500-999 gives p
						// 500 and end 999 (capped at the last byte), bytes=500- keeps end at the
						// last byte, and bytes=-200 starts 200 bytes before the end.
						string[] range = Context_Request.Headers["Range"].Split(new char[] { '=', '-' });
						if (range[1] == "") //bytes=-N: 最后N个字节
							p = Math.Max(0, dataLengthToRead - Convert.ToInt64(range[2]));
						else
						{
							p = Convert.ToInt64(range[1]);
							if (range[2] != "")
								end = Math.Min(end, Convert.ToInt64(range[2]));
						}
					}

					Context_Response.AddHeader("Content-Length", (end + 1 - p).ToString());

					if (Context_Response.StatusCode == 206)
					{
						Context_Response.AddHeader("Content-Range", string.Format(" bytes {0}-{1}/{2}", p, end, dataLengthToRead));
					}
					Context_Response.AddHeader("Connection", "Keep-Alive");
					if(IsDownload)
					{
						Context_Response.ContentType = "application/octet-stream";
						Context_Response.AddHeader("Content-Disposition","attachment;filename="+HttpUtility.UrlEncode(FileName,CharEncoding));
					}

					// Seeking explicitly to p makes reading start at the range start, wherever
					// earlier calls left the stream.
					r.BaseStream.Seek(p, SeekOrigin.Begin);

					// For 25000 bytes, 25000/10240 gives 2 and adding 1 makes three blocks, with
					// the last block reading the remaining 4520 bytes.
					int _blockCount = (int) Math.Floor((double)((end + 1 - p)/bufferSize)) + 1;

					for (int i=0; i<_blockCount; i++) 
					{
						if (Context_Response.IsClientConnected)
						{
							Context_Response.BinaryWrite(r.ReadBytes((int) Math.Min(bufferSize, end + 1 - r.BaseStream.Position)));
							Thread.Sleep(sleep);
						}
						else
						{
							// Moving the counter past the end stops sending once the client has
							// gone, and the method still returns true.
							i=_blockCount;
						}
					}
				}
				catch
				{
					// A failure while sending returns false after the finally block closes the
					// reader and the stream.
					return false;
				}
				finally
				{
					r.Close();
					iStream.Close();
				}
			}
			catch
			{
				// This is reached when the file cannot be opened or the encoding lookup throws.
				return false;
			}
			return true;
		}
	}
}
