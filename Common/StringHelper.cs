using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace Common
{
    /// <summary>
    /// StringHelper 字符串处理辅助类
    /// </summary>
    public class StringHelper
    {
        #region 过滤敏感词汇
        /// <summary>
        /// 过滤敏感词汇
        /// </summary>
        public static string FilterBadWords(string Msg)
        {
            // String.Replace is case-sensitive and runs in list order, so each word is masked with
            // asterisks of its own length only in the casing listed, and a phrase comes before the
            // word it starts with.
            string s = "妈妈的|我靠|操你妈|操|fuck|sb|bitch|他妈的|性爱|三级片|sex|腚|妓|娼|阴蒂|奸|尻|贱|婊|靠|叉|龟头|屄|赑|妣|肏|尻|屌";
            String[] values = s.Split('|');
            string result = Msg;
            for (int i = 0; i < values.Length; i++)
                result = result.Replace(values[i], new string('*', values[i].Length));

            return result;
        }
        #endregion

        #region Summary by length
        /// <summary>
        /// 把文本截取成指定字符长度的文本
        /// </summary>
        /// <param name="Value">内容</param>
        /// <param name="Length">字符长度</param>
        /// <returns>返回字符串</returns>
        public static string CutString(string Value, int Length)
        {
            // ASCIIEncoding turns every non-ASCII character into '?' (63), so those count as width
            // 2. A literal '?' counts as 2 too.
            System.Text.ASCIIEncoding CnASCII = new System.Text.ASCIIEncoding();
            int cNum = 0;
            string BakStr = "";
            byte[] ByteValue = CnASCII.GetBytes(Value);
            for (int i = 0; i < ByteValue.Length; i++)
            {
                if (ByteValue[i] == 63)
                    cNum += 2;
                else
                    cNum++;

                // The character that pushes the width past Length is left out. With Length 3,
                // "ab中d" widths 1, 2, 4 give "ab".
                if (cNum > Length)
                    return BakStr;

                try
                {
                    BakStr += Value.Substring(i, 1);
                }
                catch
                {
                    return BakStr;
                }
            }

            return BakStr;
        }


        #endregion

        #region 产生一个随机字符串
        public static string RandString(int VcodeNum)
        {
            string allChar = "2,3,4,5,6,7,8,9,A,B,C,D,E,F,G,H,J,K,L,M,N,P,Q,R,S,T,U,W,X,Y,Z";
            string[] allCharArray = allChar.Split(',');
            string RandomCode = "";
            int temp = -1;

            using (RandomNumberGenerator rand = RandomNumberGenerator.Create())
            {
                for (int i = 1; i < VcodeNum + 1; i++)
                {
                    int t = NextIndex(rand, allCharArray.Length);
                    // If a character matches the one before it, the whole code is regenerated, so
                    // neighbours always differ.
                    if (temp != -1 && temp == t)
                    {
                        return RandString(VcodeNum);
                    }
                    temp = t;
                    RandomCode += allCharArray[t];
                }
            }
            return RandomCode;
        }

        private static int NextIndex(RandomNumberGenerator rand, int max)
        {
            byte[] buffer = new byte[4];
            rand.GetBytes(buffer);
            // The result is always in 0 to max-1.
            return (int)(BitConverter.ToUInt32(buffer, 0) % (uint)max);
        }
        #endregion

        #region 生成唯一guid
        /// <summary>
        /// 生成唯一guid
        /// </summary>
        public static string GetGuid()
        {
            return Guid.NewGuid().ToString();
        }
        #endregion


        #region 生成上传文件名
        /// <summary>
        /// 生成上传文件名
        /// </summary>
        public static string GenerateFileName()
        {
            // HH is the 24-hour clock, and the milliseconds are not padded, so 045 ms adds "45".
            return DateTime.Now.ToString("yyyyMMddHHmmss") + DateTime.Now.Millisecond.ToString();
        }
        #endregion

        #region 判断是否存在特色字符
        /// <summary>
        /// 判断是否存在特色字符
        /// 返回值：true 存在特色字符，false不存在
        /// </summary>
        public static bool GetChar(string Str, string HasStr)
        {
            // An empty HasStr gives index 0, so the result is true.
            int tmp = Str.IndexOf(HasStr);
            if (tmp != -1)
                return true;
            else
                return false;
        }
        #endregion

        #region 过滤HTML
        /// <summary>
        /// 过滤HTML
        /// </summary>
        public static string ClearHtml(string htmlContent)
        {
            string rt = htmlContent;
            Regex MyHtmlRegex = new Regex(@"<[^>]+>|]+>");
            rt = MyHtmlRegex.Replace(rt, "");
            return rt;
        }
        #endregion
    }
}
