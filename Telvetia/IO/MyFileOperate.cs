/*
 * Wraps file-system work for an ASP.NET site, plus gzip compression of single files. The create,
 * copy, delete, move, rename, image upload, upload and download helpers map virtual paths through
 * the current request's Server.MapPath, and most report outcomes by writing alert scripts or
 * messages into the response, so they need an active HttpContext. DelteFile and CreateDirectory
 * take paths as given and report through return values, and UploadFiletoServer uses its path
 * unmapped, returns the stored name and throws on a rejected extension. The upload helpers share
 * the ScriptExtensions list, and GetSizeStr reads the GB, MB and KB constants. CompressFile writes
 * a gzip file whose trailing length DecompressFile reads to size its buffer before inflating.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.IO;
using System.IO.Compression;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Telvetia.IO
{
    /// <summary>
    /// MyFileOperate 的摘要说明
    /// 实现文件操作
    /// 2008-08-22
    /// </summary>
    
    public sealed class MyFileOperate
    {
        #region  文件操作函数

        /// <summary>
        /// 创建文件
        /// </summary>
        /// <param Name="path"></param>
        public static void fileCreate(string fileName, string saveFilePath)
        {
            try
            {
                //不一定要在本地，生成的文件可以是另一台机器的上的。比如生成的文件可以在Web服务器上，在本地机器上生成文件要远程写入文件。
                string MapSaveFilePath = HttpContext.Current.Server.MapPath(saveFilePath);
                // A missing directory is created first so the file can then be created inside it;
                // both branches build the file path the same way.
                DirectoryInfo dir = new DirectoryInfo(MapSaveFilePath);
                if (!dir.Exists)
                {
                    dir.Create();//如果目录不存在，则先创建该目录
                    //创建文件
                    if (fileName == string.Empty)
                    {
                        // An empty name only writes an alert and navigates back, after the
                        // directory has already been created; the method still returns normally.
                        HttpContext.Current.Response.Write("<script>alert('文件名错误!');location='javascript:history.go(-1)'</script>");
                    }
                    else
                    {
                        string path = HttpContext.Current.Server.MapPath(saveFilePath) + "\\" + fileName;
                        FileInfo info = new FileInfo(path);
                        if (!info.Exists)
                        {
                            // Create returns an open stream, which is closed immediately so the
                            // new empty file is not left locked.
                            info.Create().Close();
                            HttpContext.Current.Response.Write("<script>alert('文件已创建!');</script>");
                        }
                    }
                }
                else
                {
                    //创建文件
                    if (fileName == string.Empty)
                    {
                        HttpContext.Current.Response.Write("<script>alert('文件名错误!');location='javascript:history.go(-1)'</script>");
                    }
                    else
                    {
                        string path = HttpContext.Current.Server.MapPath(saveFilePath) + "\\" + fileName;
                        FileInfo info = new FileInfo(path);
                        if (!info.Exists)
                        {
                            // Unlike the branch for a new directory, creating the file here writes
                            // no message.
                            info.Create().Close();
                        }
                        else
                        {
                            HttpContext.Current.Response.Write("<script>alert('文件已经存在!');location='javascript:history.go(-1)'</script>");
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Any failure, including an invalid path, writes the exception text into the page
                // instead of propagating.
                HttpContext.Current.Response.Write(exp.ToString());
            }
        }
        /// <summary>
        /// 复制文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="path1"></param>
        public static void fileCopy(string path, string path1)
        {
            try
            {
                //创建文件实例
                FileInfo file = new FileInfo(HttpContext.Current.Server.MapPath(path));
                // A missing source does nothing and writes nothing; CopyTo does not overwrite, so
                // an existing destination throws and lands in the catch below.
                if (file.Exists)
                {
                    //复制
                    file.CopyTo(HttpContext.Current.Server.MapPath(path1));
                }
            }
            catch
            {
                HttpContext.Current.Response.Write("<script>alert('复制文件错误，该文件已被复制过！');location='javascript:history.go(-1)'</script>");
            }
        }
        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="path"></param>
        public static void fileDelete(string filepath)
        {
            try
            {
                FileInfo file = new FileInfo(HttpContext.Current.Server.MapPath(filepath));
                if (file.Exists)
                {
                    // Success and a missing file both write an alert; only exceptions reach the
                    // catch.
                    file.Delete();
                    HttpContext.Current.Response.Write("<script>alert('指定文件已被删除！')</script>");
                }
                else
                {
                    HttpContext.Current.Response.Write("<script>alert('指定文件不存在！')</script>");
                }
            }
            catch
            {
                HttpContext.Current.Response.Write("<script>alert('文件删除失败，或文件不存在！');location='javascript:history.go(-1)'</script>");
            }
        }
        /// <summary>
        /// 移动文件
        /// </summary>
        /// <param name="filepath1">移动文件到哪去</param>
        /// <param name="filepath2">要移动的文件</param>
        public static void fileMove(string filepath1, string filepath2)
        {
            try
            {
                FileInfo file = new FileInfo(HttpContext.Current.Server.MapPath(filepath1));
                // filepath1 is the file being moved and filepath2 its new location; a missing
                // source does nothing, and an existing destination makes MoveTo throw.
                if (file.Exists)
                {
                    file.MoveTo(HttpContext.Current.Server.MapPath(filepath2));
                    HttpContext.Current.Response.Write("<script>alert('文件移动成功！');</script>");
                }

            }
            catch
            {
                HttpContext.Current.Response.Write("<script>alert('移动文件失败，该文件已被复制过！');location='javascript:history.go(-1)'</script>");
            }
        }
        /// <summary>
        /// 实现文件重命名
        /// </summary>
        /// <param name="filePathDir">要修改的文件的目录(D:\\Web\\UpLoad)</param>
        /// <param name="oldfileName">旧文件名</param>
        /// <param name="newFileName">新文件名</param>
        public static void fileReName(string filePathDir, string oldfileName, string newFileName)
        {
            try
            {
                // The directory is mapped with a trailing "/" so the physical path ends in a
                // separator and the bare file names can be appended directly.
                FileInfo file = new FileInfo(HttpContext.Current.Server.MapPath(filePathDir + "/") + oldfileName);
                if (file.Exists)
                {
                    file.MoveTo(HttpContext.Current.Server.MapPath(filePathDir + "/") + newFileName);
                }

            }
            catch
            {
                HttpContext.Current.Response.Write("<script>alert('无法重命名！');location='javascript:history.go(-1)'</script>");
            }
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param Name="Path">文件全路径(含文件名)</param>
        /// <returns></returns>
        public static bool DelteFile(string Path)
        {
            // A file that does not exist counts as success, so true means the file is absent
            // afterwards; only a failed delete returns false.
            if (File.Exists(Path))
            {
                try
                {
                    File.Delete(Path);
                    return true;
                }
                catch (Exception) { return false; }
            }
            else
            {
                return true;
            }

        }

        /// <summary
        /// >创建一级目录
        /// </summary>
        /// <param Name="Path">一级目录的路径</param>
        /// <returns>如果成功则为True，如果失败，则为False</returns>
        public static bool CreateDirectory(string Path)
        {
            // An existing directory counts as success; Directory.CreateDirectory also creates any
            // missing parent directories.
            if (Directory.Exists(Path))
                return true;
            try
            {
                Directory.CreateDirectory(Path);
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary
        /// >生成文件名
        /// </summary>
        public static string GenerateFileName()
        {
            // Gives fourteen digits of date and time followed by the millisecond with no padding,
            // so the name grows by one to three digits; e.g. 5 ms adds "5" and 250 ms adds "250".
            // Now is read a second time for the millisecond.
            DateTime time = DateTime.Now;
            return time.ToString("yyyyMMddHHmmss") + DateTime.Now.Millisecond.ToString();
        }
        /// <summary>
        /// 上传服务器端
        /// </summary>
        /// <returns></returns>
        public static string UploadFiletoServer(FileUpload fld, string path)
        {

            string strFileName;
            // The extension is lower-cased before lookup, so ".ASPX" is rejected like ".aspx"; a
            // rejected file throws ArgumentException rather than returning a message.
            if (Array.IndexOf(ScriptExtensions, Path.GetExtension(fld.FileName).ToLower()) >= 0)
                throw new ArgumentException("不允许上传该类型的文件");
            // The stored name is the generated timestamp plus the original extension, and the
            // return value is that name only, without the directory.
            strFileName = GenerateFileName() + Path.GetExtension(fld.FileName);
            // path is joined as given and is not passed through MapPath, so it must already be a
            // physical directory.
            string strFilePath = path + "/" + strFileName;
            fld.SaveAs(strFilePath);

            return strFileName;
        }

        /// <summary>
        /// 上传图片
        /// </summary>
        /// <returns></returns>
        public static string UploadImage(HtmlInputFile ImageFile, string path)
        {
            // Results are string codes: "0" for an empty upload, "1" for too large, "2" for saved,
            // "3" for wrong type.
            if (ImageFile.PostedFile.ContentLength == 0)return "0";
            //获取文件路径
            string FilePath = ImageFile.PostedFile.FileName;

            //获取文件名
            int nPos = FilePath.LastIndexOf("\\");
            // Keeps only the part after the last backslash, so a full client path such as
            // "C:\pics\a.gif" becomes "a.gif"; GetFileName also drops any forward-slash parts.
            string FullName = System.IO.Path.GetFileName(FilePath.Substring(nPos + 1));
            string SaveFileName = HttpContext.Current.Server.MapPath(path + "/") + FullName;

            //文件大小(必须小于1024x1024)
            if (ImageFile.PostedFile.ContentLength / 1024 > 1024) return "1";

            //文件类型(必须是gif,jpg)
            string type = ImageFile.PostedFile.ContentType;
            // The size check above uses integer division, so the limit is 1025 × 1024 − 1 =
            // 1,049,599 bytes; 1,049,600 bytes gives 1025 and returns "1".
            string ext = System.IO.Path.GetExtension(FullName).ToLower();
            // The browser-reported MIME type and the extension must both match, so a .png, or a
            // .gif sent with another type, returns "3".
            if ((type == "image/gif" || type == "image/pjpeg" || type == "image/jpeg") && (ext == ".gif" || ext == ".jpg" || ext == ".jpeg"))
            {
                ImageFile.PostedFile.SaveAs(SaveFileName);
                return "2";
            }
            return "3";
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="File"></param>
        /// <param name="Path"></param>
        /// <returns></returns>
        public static string UploadFile(HtmlInputFile File, string Path)
        {
            try
            {
                // Every outcome, including exceptions, comes back as a message string, so callers
                // must compare text to tell success from failure.
                if (File.PostedFile.ContentLength == 0)
                {
                    return "上传失败或指定的文件不存在";
                }
                //获取文件路径
                string FilePath = File.PostedFile.FileName;
                //获取文件名
                int nPos = FilePath.LastIndexOf("\\");
                string FullName = System.IO.Path.GetFileName(FilePath.Substring(nPos + 1));
                // Same ScriptExtensions check as UploadFiletoServer, but reported as a message
                // instead of an exception.
                if (Array.IndexOf(ScriptExtensions, System.IO.Path.GetExtension(FullName).ToLower()) >= 0)
                {
                    return "不允许上传该类型的文件";
                }
                // The file keeps its original client name under the mapped directory.
                string SaveFileName = HttpContext.Current.Server.MapPath(Path + "/") + FullName;
                File.PostedFile.SaveAs(SaveFileName);
                return "上传成功！";
            }
            catch (Exception ex)
            {

                return ex.ToString();
            }
        }

        /// <summary>
        /// 下载文件操作
        /// </summary>
        /// <param Name="FileName">xx.gif(文件名)</param>
        /// <param Name="PathName">文件存放的相对路径(/upload)</param>
        public static void DownLoadFile(string FileName, string PathName)
        {
            /*
             *这里的话我通过使用 新FileInfo 来取这个文件的信息和大小 
             * 接着使用 Response.Filter 来响应这个文件(这里用仅做下载来演示) 
             * FileName 就是接收过来的文件名 
             * PathName 就是接收过来的相对目录路径 
             */
            string strpath = HttpContext.Current.Server.MapPath(PathName + "/") + Path.GetFileName(FileName);
            // GetFileName keeps only the name part of FileName, so directory components in it are
            // dropped and the lookup uses PathName alone.
            FileInfo info = new FileInfo(strpath);
            if (info.Exists)
            {
                HttpContext.Current.Response.ContentType = "application/octet-stream; charset=gb2312";
                // UrlPathEncode percent-encodes spaces and non-ASCII characters of the name in the
                // header.
                HttpContext.Current.Response.AddHeader("Content-Disposition", "attachment;filename=" + HttpContext.Current.Server.UrlPathEncode(info.Name));
                HttpContext.Current.Response.AddHeader("Content-Length", info.Length.ToString());
                HttpContext.Current.Response.Filter.Close();
                HttpContext.Current.Response.WriteFile(info.FullName);
                // Response.End ends the request by throwing ThreadAbortException, so caller code
                // after this call does not run.
                HttpContext.Current.Response.End();
            }
            else
            {
                HttpContext.Current.Response.Write("<script>alert('指定的文件不存在!')</script>");
            }
        }

        /// <summary>
        /// 文件大小转换
        /// </summary>
        /// <param Name="fileSize">文件大小（字节数）</param>
        /// <returns>XX GB,XX MB,XX KB</returns>
        public static string GetSizeStr(int fileSize)
        {
            try
            {
                // The int is divided by a float constant, so the division is fractional, and a
                // unit is chosen only when the quotient exceeds 1; e.g. 1536 gives "1.50KB" while
                // exactly 1024 falls through to "1024字节".
                float tempFileSize = fileSize / GB;
                if (tempFileSize > 1f)
                {
                    return tempFileSize.ToString("0.00") + "GB";
                }
                else
                {
                    tempFileSize = fileSize / MB;
                    if (tempFileSize > 1f)
                    {
                        return tempFileSize.ToString("0.00") + "MB";
                    }
                    else
                    {
                        tempFileSize = fileSize / KB;
                        if (tempFileSize > 1f)
                        {
                            return tempFileSize.ToString("0.00") + "KB";
                        }
                        else
                        {
                            return fileSize + "字节";
                        }
                    }
                }
            }
            catch
            {
                return fileSize + "字节";
            }
        }

        /// <summary>
        /// 计算时间
        /// </summary>
        /// <param Name="DateTime1"></param>
        /// <param Name="DateTime2"></param>
        /// <returns></returns>
        public static int DateDiff(DateTime DateTime1, DateTime DateTime2)
        {
            int dateDiff = 0;
            try
            {
                TimeSpan ts1 = new TimeSpan(DateTime1.Ticks);
                TimeSpan ts2 = new TimeSpan(DateTime2.Ticks);
                TimeSpan ts = ts2.Subtract(ts1);
                // Positive when DateTime2 is later; the cast truncates toward zero, so 90.7
                // seconds gives 90 and −90.7 gives −90.
                dateDiff = (int)ts.TotalSeconds;
            }
            catch
            {

            }
            return dateDiff;
        }

        /// <summary>
        /// 估计剩余时间
        /// </summary>
        public static string getResidualTime(int fileLen, int currTransmittedLen, int lastTransmittedLen)
        {
            try
            {
                // Remaining bytes divided by the bytes moved since the last sample gives the
                // number of further sampling intervals, plus one; e.g. 10000 total, 4000 now and
                // 3000 before gives 6000 / 1000 + 1 = 7, shown as "7秒", so one interval is treated
                // as one second.
                int currResidual = (fileLen - currTransmittedLen) / (currTransmittedLen - lastTransmittedLen) + 1;
                string result = "";
                // Splits the count into hours, minutes and seconds, omitting zero hour or minute
                // parts; 3725 becomes "1小时2分5秒".
                int r = currResidual / (60 * 60);
                if (r > 0)
                {
                    result = r.ToString() + "小时";
                    currResidual %= (60 * 60);
                }
                r = currResidual / 60;
                if (r > 0)
                {
                    result = result + r.ToString() + "分";
                    currResidual %= 60;
                }
                result = result + currResidual.ToString() + "秒";
                return result;
            }
            catch
            {
                // When nothing moved since the last sample, the division by zero lands here and
                // the method returns lastTransmittedLen as text rather than a time.
                return lastTransmittedLen.ToString();
            }
        }
        #endregion
        #region  常量声明
        /// <summary>
        /// Binary units used by GetSizeStr; as floats they keep its divisions fractional.
        /// </summary>
        const float GB = 1073741824.0F;
        const float MB = 1048576.0F;
        const float KB = 1024.0F;
        //服务器会执行的文件类型，不允许上传
        static readonly string[] ScriptExtensions = { ".asp", ".aspx", ".asax", ".ascx", ".ashx", ".asmx", ".axd", ".config", ".cs", ".master", ".svc", ".vb" };
        #endregion

    }
}


namespace Telvetia.IO
{
    /// <summary>
    /// compressFile 的摘要说明
    /// 实现对文件的压缩与解压
    /// 2008-08-22
    /// </summary>
    public class compressFile
    {
        /// <summary>
        /// Instances carry no state; both methods are static.
        /// </summary>
        public compressFile()
        {
           
        }
        /// <summary>
        /// 解压缩文件
        /// </summary>
        /// <param name="sourceFile">需要解压缩的文件</param>
        /// <param name="destinationFile">解压后的文件</param>
        public static void DecompressFile(string sourceFile, string destinationFile)
        {
            //确认压缩文件是否存在
            if (!File.Exists(sourceFile))
            {
                // The source is checked before opening, so a missing file raises
                // FileNotFoundException before any stream exists.
                throw new FileNotFoundException();
            }
            using (FileStream infile = new FileStream(sourceFile, FileMode.Open))
            {
                //读压缩文件的后4个字节(数据类型为int)，得到文件的实际大小
                byte[] bytes = new byte[4];
                // The last 4 bytes of a gzip file hold the uncompressed length, which sizes the
                // output buffer; the position is reset to 0 afterwards so inflation starts at the
                // header.
                int cout = (int)infile.Length - 4;
                infile.Position = cout;
                infile.Read(bytes, 0, 4);
                infile.Position = 0;

                int bufferSize = BitConverter.ToInt32(bytes, 0);
                // Each Read below asks for 100 bytes at the current offset, and Read throws if
                // offset plus count passes the array end, so the extra 100 bytes let the final
                // call fit after all data has arrived.
                byte[] workareaBytes = new byte[bufferSize + 100];
                //声明文件解压缩
                using (GZipStream decompressStream = new GZipStream(infile, CompressionMode.Decompress, true))
                {
                    int workareaCoute = 0;
                    int workareaPointAt = 0;
                    while (true)
                    {
                        //decompressStream.Read：将该流中的字节块读入一个给定的数组中
                        //workareaBytes：把读出来的数据存到该数组中
                        //workareaPointAt：从该workareaBytes数组的哪一位开始存储，一般为0，表示从头开始存储
                        //100：一次读100个字节。
                        int sizeRead = decompressStream.Read(workareaBytes, workareaCoute, 100);
                        // Read returns 0 only at the end of the compressed data, so the loop ends
                        // once every byte is inflated into the buffer.
                        if (sizeRead == 0)
                        {
                            break;
                        }
                        workareaPointAt = workareaPointAt + sizeRead;
                        workareaCoute = workareaCoute + sizeRead;
                    }
                    //声明写入文件实例，
                    using (FileStream outfile = new FileStream(destinationFile, FileMode.Create))
                    {
                        // Only the workareaCoute bytes actually read are written, not the padded
                        // buffer; FileMode.Create overwrites an existing destination.
                        outfile.Write(workareaBytes, 0, workareaCoute);
                        outfile.Flush();
                    }
                }
            }
        }
        /// <summary>
        /// 压缩文件
        /// </summary>
        /// <param name="sourceFile">需要压缩的文件</param>
        /// <param name="destinationFile">压缩后的文件</param>
        public static void CompressFile(string sourceFile, string destinationFile)
        {
            //判断文件是否已经存在，如果不存在则抛出异常
            if (!File.Exists(sourceFile))
            {
                // A missing source raises FileNotFoundException before any stream is opened.
                throw new FileNotFoundException();
            }
            //声明一个读取文件的流FileStream的实例，infile。
            using (FileStream infile = new FileStream(sourceFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                //声明字节数组，大小为整个文件的长度。
                byte[] bytes = new byte[infile.Length];
                //读取文件
                int numBytes = infile.Read(bytes, 0, bytes.Length);
                //如果实际读入的字节数和需要读入的字节数不一样，也就抛出异常
                if (numBytes != bytes.Length)
                {
                    // The whole file is read into memory with one Read call, and a short read
                    // throws before the output file is created. Later, the GZipStream is disposed
                    // inside outfile's using, so the trailer holding the length DecompressFile
                    // reads is written before the file closes.
                    throw new ApplicationException();
                }

                //声明存储压缩后的文件的流FileStream的实例，outfile
                //如果指定文件不存在则创建该文件，如果已经存在则覆盖。
                using (FileStream outfile = new FileStream(destinationFile, FileMode.Create, FileAccess.Write))
                {
                    //压缩文件
                    //声明压缩文件的流的实例，该实例的作用基于它后面传递的参数。
                    using (GZipStream compressStream = new GZipStream(outfile, CompressionMode.Compress, true))
                    {
                        //利用该实例写入压缩后的文件
                        compressStream.Write(bytes, 0, bytes.Length);
                        //using()过后，会自动关闭流
                    }
                }
            }
        }
      
    }
}
