/*
 * Checks the Common library's logger and string helpers. The logger test reruns itself inside the
 * test site, where the log file lives; the string checks run in the test domain.
 */
using System;
using System.IO;
using System.Linq;
using Common;
using Xunit;

namespace Tests
{
    public class CommonTests
    {
        [Fact]
        public void LoggerWritesToFileLog()
        {
            if (Site.RanInSite(this)) return;
            // A fresh GUID makes sure the line found in the log file was written by this run and
            // not left over from an earlier one.
            string mark = Guid.NewGuid().ToString("N");
            Logger.Log.Info("started " + mark);
            Assert.Contains("INFO File - started " + mark, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "log4net.log")));
        }

        [Fact]
        public void StringHelperJobs()
        {
            Assert.Equal("you ** and ****", StringHelper.FilterBadWords("you sb and fuck"));
            // A limit of 3 on "ab中d" yields "ab", so the CJK character is left out rather than
            // split; a limit above the length returns the text unchanged.
            Assert.Equal("ab", StringHelper.CutString("ab中d", 3));
            Assert.Equal("abc", StringHelper.CutString("abc", 9));
            Assert.Equal("x y", StringHelper.ClearHtml("<p class=\"a\">x</p> <b>y</b>"));
            Assert.True(StringHelper.GetChar("a-b", "-"));
            Assert.False(StringHelper.GetChar("ab", "-"));
            Assert.True(Guid.TryParse(StringHelper.GetGuid(), out Guid guid));
            Assert.Matches(@"^\d{15,17}$", StringHelper.GenerateFileName());

            string code = StringHelper.RandString(200);
            Assert.Equal(200, code.Length);
            Assert.All(code, c => Assert.Contains(c, "23456789ABCDEFGHJKLMNPQRSTUWXYZ"));
            // Compares each character with the one before it, for positions 1 to 199, so no two
            // neighbours are equal.
            Assert.DoesNotContain(Enumerable.Range(1, 199), i => code[i] == code[i - 1]);
        }
    }
}
