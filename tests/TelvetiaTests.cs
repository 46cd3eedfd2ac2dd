/*
 * Tests the Telvetia helpers. Text and type checks, SafeFilter, XML round trips, gzip, form
 * controls and paging run directly in the test domain. File operations, the error redirect and
 * log, the request readers, ranged downloads and the single login run inside the test site through
 * Site.Get. For those, nested Page and IHttpHandler classes here are served as "/Name.test" pages;
 * each one calls one helper with values from the query string and writes its result.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telvetia.DataType;
using Telvetia.IO;
using Telvetia.Web;
using Xunit;

namespace Tests
{
    public class TelvetiaTests
    {
        /// <summary>
        /// A public type with public fields, the shape that SerializeIt and DeserializeIt
        /// round-trip below.
        /// </summary>
        public class Note
        {
            public string Text;
            public int Count;
        }

        [Fact]
        public void TextChecks()
        {
            Assert.Equal("ab", MyTextCheck.CutString("ab中d", 3));
            Assert.Equal("xy", MyTextCheck.HtmlClean("<p>x<b>y</b></p>"));
            // Script and style elements are removed together with their contents, not only their
            // tags.
            Assert.Equal("abc", MyTextCheck.HtmlClean("a<script type=\"text/javascript\">\nf();\n</script>b<style type=\"text/css\">p{}</style>c"));
            // When only whitespace is left, HtmlClean returns the word "None" instead of an empty
            // string.
            Assert.Equal("None", MyTextCheck.HtmlClean("<p> </p>"));
            Assert.True(MyTextCheck.IsEmail("me@site.example"));
            Assert.False(MyTextCheck.IsEmail("site.example"));
            // IsEmail and IsPhone must match the whole text, so an address or number inside a
            // sentence fails.
            Assert.False(MyTextCheck.IsEmail("write to me@site.example"));
            Assert.True(MyTextCheck.IsPhone("010-12345678"));
            Assert.False(MyTextCheck.IsPhone("12-34"));
            Assert.False(MyTextCheck.IsPhone("tel 010-12345678"));
            // Quote, brackets and equals sign are dropped outright, not escaped.
            Assert.Equal("abcd", MyTextCheck.ReplaceBadChar("a'b(c)=d"));
            Assert.True(MyTypeCheck.IsBoolean("TRUE"));
            // Case is ignored, so "TRUE" passes, but "yes" is not a boolean.
            Assert.False(MyTypeCheck.IsBoolean("yes"));
            Assert.True(MyTypeCheck.IsNumber("7"));
            Assert.False(MyTypeCheck.IsNumber("no. 7"));
            Assert.True(MyTypeCheck.IsInt32("42", 0, 100));
            Assert.False(MyTypeCheck.IsInt32("142", 0, 100));
            // IsInt32 rejects letters, a decimal point, values outside the given bounds (142
            // against 0 to 100) and numbers too large for Int32.
            Assert.False(MyTypeCheck.IsInt32("4x", 0, 100));
            Assert.False(MyTypeCheck.IsInt32("4.5", 0, 100));
            Assert.False(MyTypeCheck.IsInt32("99999999999", 0, 100));
        }

        [Fact]
        public void SafeFilterLevelsAndBounds()
        {
            bool error;
            // Level "101": the text is trimmed, the script block is removed with its content, and
            // the single quote is doubled, so " it's <script>x</script>ok " becomes "it''s ok".
            Assert.Equal("it''s ok", MyTextCheck.SafeFilter(" it's <script>x</script>ok ", "d", 1, 50, "101", false, out error));
            Assert.False(error);
            // Level "01" renames the onclick attribute to _disibledevent and leaves the quotes and
            // the equals sign alone.
            Assert.Equal("<b _disibledevent=\"f()\">go on, x=1", MyTextCheck.SafeFilter("<b onclick=\"f()\">go on, x=1", "d", 1, 50, "01", false, out error));
            // Level "0000011" strips "|", the space and "!", but keeps the underscore.
            Assert.Equal("a_b", MyTextCheck.SafeFilter("a|_ b!", "d", 1, 50, "0000011", false, out error));
            // Empty input is shorter than the minimum length of 1, so the default "d" comes back
            // and error is set.
            Assert.Equal("d", MyTextCheck.SafeFilter("", "d", 1, 50, "1", false, out error));
            Assert.True(error);
            // Text longer than the maximum of 3 returns the default and sets error when the
            // truncate flag is false.
            Assert.Equal("d", MyTextCheck.SafeFilter("abcdef", "d", 1, 3, "1", false, out error));
            Assert.True(error);
            // With the truncate flag true, the text is cut to 3 characters and no error is
            // reported.
            Assert.Equal("abc", MyTextCheck.SafeFilter("abcdef", "d", 1, 3, "0", true, out error));
            Assert.False(error);
            // The overload with an extra true argument still returns the filtered text, but sets
            // error for this input.
            Assert.Equal("a''b", MyTextCheck.SafeFilter("a'b", "d", 1, 9, "1", false, true, out error));
            Assert.True(error);

            // Level "00001" HTML-encodes the text and needs HttpContext.Current, which is set for
            // this call only.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            try
            {
                Assert.Equal("&lt;i&gt;", MyTextCheck.SafeFilter("<i>", "d", 1, 9, "00001", false, out error));
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void ObjectToTextAndBack()
        {
            // Chinese text and & survive the round trip, and the Count field becomes an element.
            string text = MyTextCheck.SerializeIt(new Note { Text = "标题 & more", Count = 3 });
            Assert.Contains("<Count>3</Count>", text);
            Note note = (Note)MyTextCheck.DeserializeIt(text, typeof(Note));
            Assert.Equal("标题 & more", note.Text);
            Assert.Equal(3, note.Count);
        }

        [Fact]
        public void GzipFileAndBack()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Repeated text compresses well; the check below expects the .gz file to be under a
            // tenth of the text's length.
            string content = string.Concat(Enumerable.Repeat("压缩 compress ", 500));
            File.WriteAllText(Path.Combine(dir, "a.txt"), content);

            compressFile.CompressFile(Path.Combine(dir, "a.txt"), Path.Combine(dir, "a.gz"));
            using (var gz = new GZipStream(File.OpenRead(Path.Combine(dir, "a.gz")), CompressionMode.Decompress))
                Assert.Equal(content, new StreamReader(gz).ReadToEnd());
            Assert.True(new FileInfo(Path.Combine(dir, "a.gz")).Length < content.Length / 10);

            compressFile.DecompressFile(Path.Combine(dir, "a.gz"), Path.Combine(dir, "b.txt"));
            Assert.Equal(content, File.ReadAllText(Path.Combine(dir, "b.txt")));
            // Compressing a missing source throws FileNotFoundException.
            Assert.Throws<FileNotFoundException>(() => compressFile.CompressFile(Path.Combine(dir, "none"), Path.Combine(dir, "c.gz")));
        }

        /// <summary>Runs one MyFileOperate call, named by "op", on files under ~/up.</summary>
        public class Files : System.Web.UI.Page
        {
            /// <summary>
            /// Both controls have the ID "f", the field name Upload posts under. OnInit adds just
            /// one of them per request, chosen by op.
            /// </summary>
            private readonly FileUpload fld = new FileUpload { ID = "f", Visible = false };
            private readonly HtmlInputFile img = new HtmlInputFile { ID = "f" };

            protected override void OnInit(EventArgs e)
            {
                // The control is added in OnInit so that it exists when the posted file is matched
                // to it.
                Controls.Add(Request.QueryString["op"] == "image" ? (Control)img : fld);
            }

            protected override void OnLoad(EventArgs e)
            {
                // a and b are file names inside ~/up. create, rename and download take the folder
                // as a separate argument, while copy, move and delete get the joined virtual path.
                string a = Request.QueryString["a"], b = Request.QueryString["b"];
                switch (Request.QueryString["op"])
                {
                    case "create": MyFileOperate.fileCreate(a, "~/up"); break;
                    case "copy": MyFileOperate.fileCopy("~/up/" + a, "~/up/" + b); break;
                    case "move": MyFileOperate.fileMove("~/up/" + a, "~/up/" + b); break;
                    case "rename": MyFileOperate.fileReName("~/up", a, b); break;
                    case "delete": MyFileOperate.fileDelete("~/up/" + a); break;
                    // UploadFiletoServer takes the physical folder from MapPath, and UploadImage
                    // takes the virtual one. Each result is written in brackets so the test can
                    // pick it out.
                    case "upload": Response.Write("[" + MyFileOperate.UploadFiletoServer(fld, Server.MapPath("~/up")) + "]"); break;
                    case "download": MyFileOperate.DownLoadFile(a, "~/up"); break;
                    case "image": Response.Write("[" + MyFileOperate.UploadImage(img, "~/up") + "]"); break;
                }
            }
        }

        /// <summary>
        /// Builds a multipart POST with an empty __EVENTTARGET field, an empty field named f, and
        /// then the file part named f with the given file name, content type and content.
        /// </summary>
        private static string Upload(string name, string content, string op = "upload", string type = "text/plain")
        {
            return Site.Get("Files.test", "op=" + op, "Content-Type: multipart/form-data; boundary=XyZ",
                "--XyZ\r\nContent-Disposition: form-data; name=\"__EVENTTARGET\"\r\n\r\n\r\n" +
                "--XyZ\r\nContent-Disposition: form-data; name=\"f\"\r\n\r\n\r\n" +
                "--XyZ\r\nContent-Disposition: form-data; name=\"f\"; filename=\"" + name + "\"\r\nContent-Type: " + type + "\r\n\r\n" + content + "\r\n--XyZ--\r\n");
        }

        [Fact]
        public void FileOperationsInSite()
        {
            // Reading Site.Root also makes sure the site exists before the first request.
            string up = Path.Combine(Site.Root, "up");
            Site.Get("Files.test", "op=create&a=a.txt");
            Assert.True(File.Exists(Path.Combine(up, "a.txt")));
            // A second create of the same name leaves the file alone and replies with the 文件已经存在
            // text.
            Assert.Contains("文件已经存在", Site.Get("Files.test", "op=create&a=a.txt"));
            File.WriteAllText(Path.Combine(up, "a.txt"), "hello");

            // a.txt is copied to b.txt, b.txt is moved to c.txt, and c.txt is renamed to d.txt, so
            // only d.txt holds the copied content.
            Site.Get("Files.test", "op=copy&a=a.txt&b=b.txt");
            Site.Get("Files.test", "op=move&a=b.txt&b=c.txt");
            Site.Get("Files.test", "op=rename&a=c.txt&b=d.txt");
            Assert.Equal("hello", File.ReadAllText(Path.Combine(up, "d.txt")));
            Assert.False(File.Exists(Path.Combine(up, "b.txt")) || File.Exists(Path.Combine(up, "c.txt")));
            Assert.Contains("指定文件已被删除", Site.Get("Files.test", "op=delete&a=d.txt"));
            Assert.False(File.Exists(Path.Combine(up, "d.txt")));
            // Deleting the same file again replies with the 指定文件不存在 text instead of failing.
            Assert.Contains("指定文件不存在", Site.Get("Files.test", "op=delete&a=d.txt"));

            // Two uploads under the same name get different all-digit names that keep the .jpg
            // extension, so the second does not overwrite the first.
            string first = Upload("photo.jpg", "one"), second = Upload("photo.jpg", "two");
            string name1 = first.Split('[', ']')[1], name2 = second.Split('[', ']')[1];
            Assert.Matches(@"^\d+\.jpg$", name1);
            Assert.NotEqual(name1, name2);
            Assert.Equal("one", File.ReadAllText(Path.Combine(up, name1)));
            Assert.Equal("two", File.ReadAllText(Path.Combine(up, name2)));
            // The image upload replies with [2] between the brackets and saves the file under its
            // original name.
            Assert.Contains("[2]", Upload("photo.jpg", "jpeg", "image", "image/jpeg"));
            Assert.Equal("jpeg", File.ReadAllText(Path.Combine(up, "photo.jpg")));

            string download = Site.Get("Files.test", "op=download&a=a.txt");
            // The download is sent as an attachment named after the file, with the file content as
            // the whole body.
            Assert.Contains("Content-Disposition: attachment;filename=a.txt", download);
            Assert.EndsWith("\nhello", download);
            Assert.Contains("指定的文件不存在", Site.Get("Files.test", "op=download&a=none.txt"));

            Assert.Equal("100字节", MyFileOperate.GetSizeStr(100));
            // 1536 / 1024 = 1.5, shown with two decimals as "1.50KB"; 3 × 1048576 bytes gives
            // "3.00MB".
            Assert.Equal("1.50KB", MyFileOperate.GetSizeStr(1536));
            Assert.Equal("3.00MB", MyFileOperate.GetSizeStr(3 * 1048576));
            // int.MaxValue is 2147483647 bytes, about 1.99999 GB, which rounds to "2.00GB" at two
            // decimals.
            Assert.Equal("2.00GB", MyFileOperate.GetSizeStr(int.MaxValue));
            // DateDiff counts whole seconds: 125 for a gap of two minutes and five seconds.
            Assert.Equal(125, MyFileOperate.DateDiff(DateTime.Today, DateTime.Today.AddSeconds(125)));
        }

        [Fact]
        public void FormControls()
        {
            TextBox name = new TextBox { Text = " it's " }, other = new TextBox { Text = "x" };
            // GetText trims the text and turns the single quote into a double quote.
            Assert.Equal("it\"s", MyControl.GetText(name));
            MyControl.ClearText(new[] { name, other });
            Assert.Equal("", name.Text + other.Text);

            DropDownList list = new DropDownList();
            list.Items.Add(new ListItem("One", "1"));
            // Index 0 gives the selected item's text and index 1 its value.
            Assert.Equal("One", MyControl.GetDdlValue(list, 0));
            Assert.Equal("1", MyControl.GetDdlValue(list, 1));

            DropDownList[] date = Enumerable.Range(0, 5).Select(i => new DropDownList()).ToArray();
            // time2 fills five lists: 81 years with 1980 selected, the months with the current one
            // selected, the days of the current month, 24 hours and 60 minutes.
            MyControl.time2(date);
            Assert.Equal(81, date[0].Items.Count);
            Assert.Equal("1980", date[0].SelectedValue);
            Assert.Equal(DateTime.Now.Month.ToString(), date[1].SelectedValue);
            Assert.Equal(DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month), date[2].Items.Count);
            Assert.Equal(new[] { 24, 60 }, new[] { date[3].Items.Count, date[4].Items.Count });

            date[0].SelectedValue = "2024";
            date[1].SelectedValue = "2";
            // time refills the day list for the chosen year and month; in this leap-year February
            // the last day is 29.
            MyControl.time(date[0], date[1], date[2]);
            Assert.Equal("29", date[2].Items[date[2].Items.Count - 1].Text);
        }

        /// <summary>
        /// A page derived from MyPageBase whose load always throws, to bring in MyPageBase's error
        /// handling.
        /// </summary>
        public class Broken : MyPageBase
        {
            protected override void OnLoad(EventArgs e)
            {
                throw new InvalidOperationException("boom & bust");
            }
        }

        /// <summary>Reads the log ("read") or empties it ("new") through MyEventLog.</summary>
        public class EventLog : IHttpHandler
        {
            public bool IsReusable { get { return false; } }

            public void ProcessRequest(HttpContext context)
            {
                MyEventLog log = new MyEventLog();
                if (context.Request.QueryString["op"] == "new")
                    log.ReCreatLog();
                context.Response.Write(log.ReadLog());
            }
        }

        [Fact]
        public void ErrorLogAndErrorRedirect()
        {
            // The exception ends in a 302 redirect to Err.aspx, with Code=2 and the message
            // URL-encoded in Word.
            string reply = Site.Get("Broken.test");
            Assert.StartsWith("302\n", reply);
            Assert.Contains("Location: /Err.aspx?Code=2&Word=boom+%26+bust\n", reply);

            string log = Site.Get("EventLog.test", "op=read");
            // The log entry names the failing page and the message, with lines separated by CRLF.
            Assert.Contains("One Error Occured: \r\n WEB错误页面:/Broken.test\r\nboom & bust", log);
            Assert.Contains("Log Entry: ", log);

            // After the log is recreated the body is empty, so the reply ends with the blank line
            // after the headers.
            Assert.EndsWith("\n\n", Site.Get("EventLog.test", "op=new"));
            File.Delete(Path.Combine(Site.Root, "Log", "Log.txt"));
            // When the log file is missing, ReadLog replies with the 日志文件不存在 text instead of
            // throwing.
            Assert.Contains("日志文件不存在", Site.Get("EventLog.test", "op=read"));
        }

        /// <summary>
        /// Renders a MyPager into a captured response. The request carries i=index, the same
        /// parameter UrlFormat fills, and the context is cleared in finally so it does not leak
        /// into later tests.
        /// </summary>
        private static string Render(int records, int index)
        {
            StringWriter output = new StringWriter();
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/list.aspx", "i=" + index), new HttpResponse(output));
            try
            {
                new MyPager { RecordCount = records, UrlFormat = "list.aspx?i={0}" }.Render();
                return output.ToString();
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void PageNavigation()
        {
            // 25 records at 10 per page make 3 pages. On page 2, the first and previous links go
            // to 1, the next and last links go to 3, and the current page is bold with no link.
            string html = Render(25, 2);
            Assert.StartsWith("页次:2/3  每页:10  共计:25 条 <a href=\"list.aspx?i=1\">首页</a>  <a href=\"list.aspx?i=1\">上一页</a> ", html);
            Assert.Contains("<a href=\"list.aspx?i=1\">[1]</a>&nbsp; <strong>2</strong> &nbsp;<a href=\"list.aspx?i=3\">[3]</a>&nbsp;", html);
            Assert.EndsWith(" <a href=\"list.aspx?i=3\">下一页</a>  <a href=\"list.aspx?i=3\">尾页</a>", html);
            // The first page leaves out the 首页 link and the last page leaves out the 尾页 link; with
            // no records nothing is rendered.
            Assert.DoesNotContain("首页", Render(25, 1));
            Assert.DoesNotContain("尾页", Render(25, 3));
            Assert.Equal("", Render(0, 1));
        }

        [Fact]
        public void PageWindowIsClamped()
        {
            // 200 records make 20 pages. On page 3 the links reach [11] but not [12]; on page 19
            // they start at [10], not [9].
            Assert.Contains("[11]", Render(200, 3));
            Assert.DoesNotContain("[12]", Render(200, 3));
            Assert.Contains("[10]", Render(200, 19));
            Assert.DoesNotContain("[9]", Render(200, 19));
        }

        /// <summary>Writes what MyRequest reads from this request, one value a line.</summary>
        public class Req : IHttpHandler
        {
            public bool IsReusable { get { return false; } }

            public void ProcessRequest(HttpContext context)
            {
                // Writes one line per value: the OS name, the CLR string, the IP without and with
                // proxy headers, the form, query and params values of a, and the params value of b
                // with its default.
                context.Response.Write(string.Join("\n", new MyRequest().GetClientInfo().OS, new MyRequest().GetClientInfo().Dotnet,
                    MyRequest.GetClientIP(false), MyRequest.GetClientIP(true),
                    MyRequest.ReadFormString("a", "-"), MyRequest.ReadQueryString("a", "-"), MyRequest.ReadParamsString("a"), MyRequest.ReadParamsString("b", "-")));
            }
        }

        [Fact]
        public void RequestReaders()
        {
            string get = Site.Get("Req.test", "a=q", "User-Agent: Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 2.0.50727)");
            // With no proxy headers, both IP readings give the loopback address, and a value
            // missing from the form gives the default "-".
            Assert.EndsWith("\nWindows XP\n.NET CLR 2.0.50727;\n127.0.0.1\n127.0.0.1\n-\nq\nq\n-", get);

            string post = Site.Get("Req.test", "a=q", "User-Agent: Mozilla/5.0 (X11; Linux x86_64)\nVia: proxy\nX-Forwarded-For: 10.1.2.3", "a=f");
            // With the Via and X-Forwarded-For headers, GetClientIP(true) returns the forwarded
            // address. ReadParamsString returns the form value f, although the query also has a=q.
            Assert.EndsWith("\nLinux\n\n127.0.0.1\n10.1.2.3\nf\nq\nf\n-", post);
            // Without a user agent the OS reads "unknown" and the CLR line is empty.
            Assert.EndsWith("\nunknown\n\n127.0.0.1\n127.0.0.1\n-\nq\nq\n-", Site.Get("Req.test", "a=q"));
        }

        /// <summary>Sends ~/up/{f} through MyResponse.ResponseFile.</summary>
        public class Download : IHttpHandler
        {
            public bool IsReusable { get { return false; } }

            public void ProcessRequest(HttpContext context)
            {
                string name = context.Request.QueryString["f"];
                // ResponseFile returns false for a missing file, and the handler then writes
                // "false".
                if (!MyResponse.ResponseFile(name, context.Server.MapPath("~/up/" + name), 1024, true))
                    context.Response.Write("false");
            }
        }

        [Fact]
        public void FileTransferWithResume()
        {
            Directory.CreateDirectory(Path.Combine(Site.Root, "up"));
            File.WriteAllText(Path.Combine(Site.Root, "up", "ä.txt"), "0123456789");
            string whole = Site.Get("Download.test", "f=ä.txt");
            Assert.StartsWith("200\n", whole);
            // The non-ASCII name is URL-encoded as UTF-8, so ä becomes %c3%a4.
            Assert.Contains("Content-Disposition: attachment;filename=%c3%a4.txt\n", whole);
            Assert.EndsWith("\n0123456789", whole);

            string rest = Site.Get("Download.test", "f=ä.txt", "Range: bytes=4-");
            Assert.StartsWith("206\n", rest);
            // An open-ended range gives status 206 and a Content-Range with an inclusive end:
            // bytes 4 to 9 of 10.
            Assert.Contains("Content-Range:  bytes 4-9/10\n", rest);
            Assert.EndsWith("\n456789", rest);
            Assert.Contains("Content-Range:  bytes 0-9/10\n", Site.Get("Download.test", "f=ä.txt", "Range: bytes=0-"));
            string part = Site.Get("Download.test", "f=ä.txt", "Range: bytes=2-4");
            Assert.Contains("Content-Range:  bytes 2-4/10\n", part);
            // Both ends of a range are inclusive, so 2-4 returns three bytes.
            Assert.EndsWith("\n234", part);
            // A suffix range returns the last three bytes.
            Assert.EndsWith("\n789", Site.Get("Download.test", "f=ä.txt", "Range: bytes=-3"));

            File.WriteAllText(Path.Combine(Site.Root, "up", "ö.txt"), "x", Encoding.Unicode);
            // This file starts with a UTF-16 LE byte-order mark, and its name is then URL-encoded
            // in UTF-16 LE (ö becomes %f6%00) instead of UTF-8.
            Assert.Contains("filename=%f6%00.%00t%00x%00t%00\n", Site.Get("Download.test", "f=ö.txt"));
            Assert.EndsWith("\nfalse", Site.Get("Download.test", "f=none.txt"));
        }

        /// <summary>Writes whether MyWebLogin.SingleLogin lets user {u} with password {p} in.</summary>
        public class Login : IHttpHandler, IRequiresSessionState
        {
            /// <summary>
            /// IRequiresSessionState gives the handler a session, which SingleLogin is called with.
            /// </summary>
            public bool IsReusable { get { return false; } }

            public void ProcessRequest(HttpContext context)
            {
                context.Response.Write(MyWebLogin.SingleLogin(context.Request.QueryString["u"], context.Request.QueryString["p"]));
            }
        }

        [Fact]
        public void OneLoginPerAccount()
        {
            // The first login of an account succeeds, a second one for the same account is
            // refused, and a different account still gets in.
            Assert.EndsWith("\nTrue", Site.Get("Login.test", "u=ann&p=pw"));
            Assert.EndsWith("\nFalse", Site.Get("Login.test", "u=ann&p=pw"));
            Assert.EndsWith("\nTrue", Site.Get("Login.test", "u=bob&p=pw"));
        }
    }
}
