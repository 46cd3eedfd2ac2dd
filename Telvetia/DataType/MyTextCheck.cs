/*
 * Checks and cleans text input. It truncates by byte count, strips tags and scripts, tests mail
 * and phone formats, runs a flag-driven filter chain, and turns objects into strings and back
 * through XML, while MyTypeCheck tests strings for boolean, digit and Int32 forms. SafeFilter is
 * the main entry point: it trims the input, enforces the length range by falling back to
 * DefaultValue or truncating through CutString, then hands the text to MySafeFilter. There, a
 * seven-character flag string chooses which cleaning steps run, one of which reads the shared
 * SystemString list. SerializeIt and DeserializeIt work as a pair, because the second undoes the
 * one-char-per-byte mapping of the first.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Text;
using Microsoft.VisualBasic;

namespace Telvetia.DataType
{
    /// <summary>
    /// 主要是验证文本格式是否正确，支持文本安全过滤、文本对象序列化到字符串和从字符串还原
    /// </summary>
    public class MyTextCheck
    {

        /// <summary>
        /// 截取指定的字节数的文本
        /// </summary>
        /// <param Name="Value">文本</param>
        /// <param Name="Length">截取的字节数</param>
        /// <returns>返回符合字节数的数据</returns>
        public static string CutString(string Value, int Length)
        {
            // ASCIIEncoding turns every non-ASCII character into '?' (63), so each such byte is
            // counted as two; e.g. "ab中" with Length 3 counts 1, 2, 4 and returns "ab".
            System.Text.ASCIIEncoding ascii = new ASCIIEncoding();
            int len = 0;
            string tempString = "";
            byte[] s = ascii.GetBytes(Value);
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == 63)
                {
                    len += 2;
                }
                else
                {
                    len += 1;
                }
                // Stops before the character that would push the running count past Length, so the
                // result never exceeds Length counted units.
                if (len > Length)
                    return tempString;
                // The catch returns the prefix collected so far if i runs past the end of Value.
                try
                {
                    tempString += Value.Substring(i, 1);
                }
                catch
                {
                    return tempString;
                }
            }
            return tempString;
        }

        /// <summary>
        /// 清理HTML文本
        /// </summary>
        /// <param Name="Value">文本</param>
        /// <returns>清理过的HTML</returns>
        public static string HtmlClean(string Value)
        {
            // Strips scripts, styles and all tags, and replaces a result that is empty or
            // whitespace-only with the literal "None".
            return HtmlClean(Value, true, true, true, "None");
        }

        /// <summary>
        /// 清理HTML文本
        /// </summary>
        /// <param Name="Value">文本</param>
        /// <param Name="CleanHtml">清理Html标签(true:是，false:否)</param>
        /// <param Name="CheanScript">清理脚本(true:是，false:否)</param>
        /// <param Name="CleanStyle">清理样式(true:是，false:否)</param>
        /// <param name="FixBlankString">修改空值为</param>
        /// <returns>清理过的HTML</returns>
        public static string HtmlClean(string Value, bool CleanHtml, bool CheanScript, bool CleanStyle, string FixBlankString)
        {
            // Alternatives are tried left to right, so a whole script or style block, content
            // included, is removed before the generic tag alternative could strip only its tags;
            // with all three flags false the pattern is empty and the text comes back unchanged.
            string strPattern = string.Empty;
            if (CheanScript)
            {
                strPattern += @"(?<script><script[^>]*?>.*?</script>)|";
            }
            if (CleanStyle)
            {
                strPattern += @"(?<style><style[^>]*?>.*?</style>)|";
            }
            if (CleanHtml)
            {
                strPattern += @"(<[^>]*>)|";
            }
            // Singleline lets ".*?" span line breaks inside script and style blocks, and the lazy
            // quantifier ends each match at the first closing tag.
            Value = System.Text.RegularExpressions.Regex.Replace(Value, strPattern, string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
            // FixBlankString is used only when it is non-empty and the cleaned text is blank; e.g.
            // "<b> </b>" with "None" returns "None".
            if (!string.IsNullOrEmpty(FixBlankString) && string.IsNullOrEmpty(Value.Trim()))
            {
                Value = FixBlankString;
            }
            return Value;
        }

        /// <summary>
        /// 判断是否是电子邮箱
        /// </summary>
        /// <param Name="Value">电子邮箱地址</param>
        /// <returns>true:正确，false：不正确</returns>
        public static bool IsEmail(string Value)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(Value, @"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$");
        }

        /// <summary>
        /// 判断是否是电话号码
        /// </summary>
        /// <param Name="Value"></param>
        /// <returns></returns>
        public static bool IsPhone(string Value)
        {
            // Accepts an optional digits-and-dash prefix, then a 4+7 or 3+8 digit number with an
            // optional inner dash, or 7 to 8 bare digits, then an optional "-digits" extension;
            // e.g. "010-12345678-123" matches.
            return System.Text.RegularExpressions.Regex.IsMatch(Value, @"^(\d+-)?(\d{4}-?\d{7}|\d{3}-?\d{8}|^\d{7,8})(-\d+)?$");
        }

        /// <summary>
        /// Substrings deleted when the sixth flag of MySafeLevel is set; adding an entry here
        /// affects every such call.
        /// </summary>
        private static string[] SystemString = { "|" };//不允许出现的数据
       
        /// <summary>
        /// 安全过滤
        /// </summary>
        /// <param Name="Value">要过滤的字符串</param>
        /// <param Name="MySafeLevel">过滤等级（0:不过滤，1:过滤）
        /// <list type="number|bullet">
        /// <item>1、转换所有单引号为两个单引号</item>
        /// <item>2、替换所有的可执行脚本的函数</item>
        /// <item>3、替换所有脚本标记符合的函数</item>
        /// <item>4、取消所有的Iframe</item>
        /// <item>5、对HTML编码</item>
        /// <item>6、过滤系统设置的不允许出现的字符串</item>
        /// <item>7、除了_不允许其它特殊字符</item>
        /// </list>
        /// </param>
        /// <returns>已经过滤好的字符串</returns>
        private static string MySafeFilter(string Value, string MySafeLevel)
        {
            System.Text.RegularExpressions.Regex reg;
            int i;
            string ReturnValue = Value;
            //重整MySafeLevel
            i = MySafeLevel.Length;
            // Pads the flag string with '0' to seven characters, so shorter levels simply switch
            // off the later steps; e.g. "11" becomes "1100000". Characters beyond the seventh are
            // ignored.
            while ((i < 7))
            {
                MySafeLevel += "0";
                i += 1;
            }
            // Each position is tested only for the character '1', so any other character, not just
            // '0', turns that step off.
            if (MySafeLevel[0] == '1')
            {
                //转换所有的单引号为二个单引号
                ReturnValue = ReturnValue.Replace("'", "''");
            }
            if (MySafeLevel[1] == '1')
            {
                //替换所有可执行的脚本
                reg = new System.Text.RegularExpressions.Regex(" href *= *[^\\s>]*script *:", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // Removes an href attribute whose value runs into "script:", up to the colon, then
                // renames every attribute starting with "on" to "_disibledevent", so the attribute
                // text stays but no longer names an on... event.
                ReturnValue = reg.Replace(ReturnValue, "");
                reg = new System.Text.RegularExpressions.Regex(" on\\w*\\s*=", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                ReturnValue = reg.Replace(ReturnValue, " _disibledevent=");
                reg = null;
            }
            if (MySafeLevel[2] == '1')
            {
                //替换所有脚本表记符号
                reg = new System.Text.RegularExpressions.Regex("<script[\\s\\S]+?</script *>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // The lazy match removes each script element from its opening tag to the nearest
                // closing tag, content included; "[\s\S]" spans line breaks without needing
                // Singleline.
                ReturnValue = reg.Replace(ReturnValue, "");
            }
            if (MySafeLevel[3] == '1')
            {
                //替换对IFrame的处理
                reg = new System.Text.RegularExpressions.Regex("<iframe[\\s\\S]+?</iframe *>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // Iframe and frameset elements are removed whole, while for meta only the "<meta"
                // opening text is deleted and the rest of that tag remains.
                ReturnValue = reg.Replace(ReturnValue, "");
                reg = new System.Text.RegularExpressions.Regex("<frameset[\\s\\S]+?</frameset *>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                ReturnValue = reg.Replace(ReturnValue, "");
                reg = new System.Text.RegularExpressions.Regex("<meta", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                ReturnValue = reg.Replace(ReturnValue, "");
                reg = null;
            }
            // Reads the current request's server utility, so this step needs an active
            // HttpContext; encoding runs after the tag removals, so those patterns still see raw
            // markup.
            if (MySafeLevel[4] == '1')
            {
                //HtmlEncode
                ReturnValue = System.Web.HttpContext.Current.Server.HtmlEncode(ReturnValue);
            }
            if (MySafeLevel[5] == '1')
            {
                //替换不允许出现的字符串
                i = 0;
                while ((i < SystemString.Length))
                {

                    // Removal is sequential over the list, so a later entry can match text created
                    // by an earlier removal.
                    ReturnValue = ReturnValue.Replace(SystemString[i], "");
                    i += 1;
                }
            }
            if (MySafeLevel[6] == '1')
            {
                //只允许有数字和字母和
                reg = new System.Text.RegularExpressions.Regex("[^a-zA-Z0-9_]*");
                // Deletes every run of characters outside ASCII letters, digits and '_'; e.g. "a-b
                // c!" becomes "abc".
                ReturnValue = reg.Replace(ReturnValue, "");
                reg = null;
            }

            return ReturnValue;
        }

        /// <summary>
        /// 安全过滤
        /// </summary>
        /// <param Name="Value">要过滤的字符串</param>
        /// <param Name="DefaultValue">DefaultValue</param>
        /// <param Name="MinLength">最小长度</param>
        /// <param Name="MaxLength">最大长度</param>
        /// <param Name="MySafeLevel">
        ///过滤等级（0:不过滤，1:过滤）
        /// <list type="number|bullet">
        /// <item>1、转换所有单引号为两个单引号</item>
        /// <item>2、替换所有的可执行脚本的函数</item>
        /// <item>3、替换所有脚本标记符合的函数</item>
        /// <item>4、取消所有的Iframe</item>
        /// <item>5、对HTML编码</item>
        /// <item>6、过滤系统设置的不允许出现的字符串</item>
        /// <item>7、除了_不允许其它特殊字符</item>
        /// </list>
        /// </param>
        /// <param Name="IsError">过滤后是否错误</param>
        /// <param Name="Substring">是否自动截取字符串</param>
        /// <returns>已经过滤好的字符串</returns>
        public static string SafeFilter(string Value, string DefaultValue, int MinLength, int MaxLength, string MySafeLevel, bool Substring, out bool IsError)
        {
            // Same as the full overload with ThorwAllError false, so IsError reports only length
            // failures.
            return SafeFilter(Value, DefaultValue, MinLength, MaxLength, MySafeLevel, Substring, false, out IsError);
        }

        /// <summary>
        /// 安全过滤
        /// </summary>
        /// <param Name="Value">要过滤的字符串</param>
        /// <param Name="DefaultValue">DefaultValue</param>
        /// <param Name="MinLength">最小长度</param>
        /// <param Name="MaxLength">最大长度</param>
        /// <param Name="MySafeLevel">
        ///过滤等级（0:不过滤，1:过滤）
        /// <list type="number|bullet">
        /// <item>1、转换所有单引号为两个单引号</item>
        /// <item>2、替换所有的可执行脚本的函数</item>
        /// <item>3、替换所有脚本标记符合的函数</item>
        /// <item>4、取消所有的Iframe</item>
        /// <item>5、对HTML编码</item>
        /// <item>6、过滤系统设置的不允许出现的字符串</item>
        /// <item>7、除了_不允许其它特殊字符</item>
        /// </list>
        /// </param>
        /// <param Name="IsError">过滤后是否错误</param>
        /// <param Name="Substring">是否自动截取字符串</param>
        /// <param Name="ThorwAllError">所有错误都抛出</param>
        /// <returns>已经过滤好的字符串</returns>
        public static string SafeFilter(string Value, string DefaultValue, int MinLength, int MaxLength, string MySafeLevel, bool Substring, bool ThorwAllError, out bool IsError)
        {
            // OldValue keeps the untrimmed input for the ThorwAllError comparison below.
            IsError = false;
            string OldValue = Value;

            //去掉多余的空格
            Value = Value.Trim();

            //判断长度上限和下限
            if (Value.Length < MinLength)
            {
                // The range is checked against the trimmed text; e.g. MinLength 3 with "  ab "
                // fails, and DefaultValue is returned unfiltered.
                IsError = true;
                return DefaultValue;
            }
            // Truncation goes through CutString, which counts non-ASCII characters as two; e.g.
            // MaxLength 4 on five Chinese characters keeps only two.
            if (Value.Length > MaxLength)
            {
                //是否需要截断
                if (Substring == false)
                {
                    IsError = true;
                    return DefaultValue;
                }
                else
                {
                    //自动截取前面的部分
                    Value = CutString(Value, MaxLength);
                }
            }

            //过滤特定字符串
            Value = MySafeFilter(Value, MySafeLevel);

            // The comparison is against the untrimmed original, so trimming or truncation alone
            // also sets IsError; e.g. " abc" with no filter flags still reports an error.
            if (ThorwAllError)
            {
                if (Value != OldValue)
                {
                    IsError = true;
                }
            }

            //返回数据
            return Value;
        }

        /// <summary>
        /// 对象序列化成字符串
        /// </summary>
        /// <param Name="ToBeSerialized"></param>
        /// <returns></returns>
        public static string SerializeIt(object ToBeSerialized)
        {
            //Get Type, reference it
            XmlSerializer oXmlSerializer = new XmlSerializer(ToBeSerialized.GetType());
            // The serializer is built for the object's runtime type, so DeserializeIt needs that
            // same type to restore it.
            MemoryStream oMemoryStream = new MemoryStream();
            oXmlSerializer.Serialize(oMemoryStream, ToBeSerialized);
            byte[] oBytes = oMemoryStream.ToArray();

            // Each byte becomes one char with the same numeric value, so the string holds the raw
            // encoded XML bytes rather than decoded text; DeserializeIt reverses exactly this
            // mapping.
            string strTemp = null;
            int i = 0;
            for (i = 0; i <= oBytes.Length - 1; i++)
            {
                strTemp = strTemp + (char)System.Convert.ToInt32(oBytes[i]);
            }
            oMemoryStream.Close();
            oMemoryStream.Dispose();
            return strTemp;
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param Name="ToBeDeserialized"></param>
        /// <param Name="t">typeof(要还原的类型)</param>
        /// <returns></returns>
        public static object DeserializeIt(string ToBeDeserialized, Type t)
        {
            XmlSerializer oXmlSerializer = new XmlSerializer(t);
            // Convert.ToByte throws OverflowException for a char above 255, so only strings whose
            // chars all stay in 0–255, such as SerializeIt output, can be restored.
            char[] strTemp = ToBeDeserialized.ToCharArray();
            byte[] oBytes = new byte[strTemp.Length];
            int i;
            for (i = 0; i <= strTemp.Length - 1; i++)
            {
                oBytes[i] = System.Convert.ToByte(strTemp[i]);
            }
            MemoryStream oMemoryStream = new MemoryStream(oBytes);
            return oXmlSerializer.Deserialize(oMemoryStream);
        }

        /// <summary>
        /// 替换四种常见的攻击用的字符
        /// </summary>
        /// <param Name="strChar"></param>
        /// <returns></returns>
        public static string ReplaceBadChar(string strChar)
        {
            // Null and empty input both return "", so callers never receive null.
            if (string.IsNullOrEmpty(strChar)) return "";
            // Replace is case-sensitive, so the two keywords are removed only in exactly the
            // letter case written here, while the single characters are removed wherever they
            // occur.
            return strChar.Replace("'", "").Replace("*", "").Replace("?", "").Replace("(", "").Replace(")", "").Replace("<", "").Replace("=", "").Replace("\\", "").Replace("_", "").Replace("NvArCHaR", "").Replace("DeCLaRE", "");

        }
    }

    /// <summary>
    /// 数据类型判断
    /// </summary>
    public class MyTypeCheck
    {
        /// <summary>
        /// 判断是否是布尔值
        /// </summary>
        /// <param Name="Value">数值</param>
        public static bool IsBoolean(string Value)
        {
            // ToLower makes the words case-insensitive, so "TRUE" passes while "2" fails; a null
            // Value throws here.
            string BoolString = Value.ToLower();
            return (BoolString == "true" || BoolString == "false" || BoolString == "1" || BoolString == "0");
        }

        /// <summary>
        /// 判断是否是数字
        /// </summary>
        /// <param Name="pToBeTest">要判断的数据</param>
        /// <returns>返回判断结果</returns>
        public static bool IsNumber(string pToBeTest)
        {
            // Requires at least one digit and nothing else, so "", "-1" and "1.5" fail; no range
            // is checked, so very long digit strings pass.
            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"^\d+$");
            return re.IsMatch(pToBeTest);
        }

        /// <summary>
        /// 判断是否是Int32数据
        /// </summary>
        /// <param Name="Value">判断的数值</param>
        /// <param Name="MinValue">最小Int32数值</param>
        /// <param Name="MaxValue">最大Int32数值</param>
        /// <returns></returns>
        public static bool IsInt32(string Value, int MinValue, int MaxValue)
        {
            int Int;
            // Both the Visual Basic IsNumeric check and int.TryParse must succeed, which rejects
            // values such as "1.5" that TryParse cannot read as an Int32, as well as numbers
            // outside the Int32 range.
            if (!Information.IsNumeric(Value) || !int.TryParse(Value, out Int))
                return false;
            // Both bounds are inclusive; e.g. "10" with range 1 to 10 passes and "11" does not.
            if (Int < MinValue || Int > MaxValue)
                return false;
            return true;
        }
    }
}
