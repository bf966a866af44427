/*
 * Static helpers that turn loosely typed values into dates, numbers and chars, returning a
 * fallback value instead of throwing. They also join and split comma lists, escape angle brackets,
 * and rewrite XML: one puts a GBK declaration on an XmlDocument, another decodes Base64 CDATA
 * payloads inside API XML text. The comma-list parsers call ToChar or ToInt for each piece.
 * ConvertApiXmlFromBase64 passes each ApiXmlRegexString match to ApiXmlMatchEvaluator, which calls
 * ConvertFromBase64. Most failures are swallowed and become a default value, null, or the
 * unchanged input.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Text.RegularExpressions;

namespace Zalrilia.UserManage.Toys
{
    /// <summary>
    /// 类型转换工具类
    /// </summary>
    public static class Convert
    {
        /// <summary>
        /// Api Xml中需要转译BASE64字段的正则
        /// </summary>
        public const string ApiXmlRegexString = @"T=.\w+.\s*><\!\[CDATA\[([^\]])*\]\]";
        /// <summary>
        /// 将对象安格式化系统默认格式转换为字符串
        /// 若对象为空或解析失败，则返回 ""
        /// </summary>
        /// <param name="o"></param>
        /// <param name="formatString"></param>
        /// <returns></returns>
        public static string ToDateTimeString(object o, string formatString)
        {
            if (o != null)
            {
                DateTime t;
                // Parsing uses o.ToString() with the current culture, so even a DateTime argument
                // goes through its text form. A null or empty formatString falls back to the
                // default pattern.
                if (DateTime.TryParse(o.ToString(), out t))
                {
                    return t.ToString(string.IsNullOrEmpty(formatString) ?
                        "yyyy-MM-dd HH:mm:ss" : formatString);
                }
            }
            return "";
        }

        /// <summary>
        /// 将对象按照系统默认格式转换为字符串
        /// 若对象为空或解析失败，则返回 ""
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static string ToDateTimeString(object o)
        {
            return ToDateTimeString(o, "yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 将对象转换为decimal类型
        /// 若对象为空或解析失败，则 返回 0
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static decimal ToDecimal(object o)
        {
            return ToDecimal(o, 0);
        }

        /// <summary>
        /// 将对象转换为decimal类型
        /// 若对象为空或解析失败，则 返回 failValue 的值
        /// </summary>
        /// <param name="o"></param>
        /// <param name="failValue"></param>
        /// <returns></returns>
        public static decimal ToDecimal(object o, decimal failValue)
        {
            if (o != null)
            {
                decimal result = 0;
                if (decimal.TryParse(o.ToString(), out result))
                {
                    return result;
                }
            }
            return failValue;
        }

        /// <summary>
        /// 将对象转换为double类型
        /// 若对象为空或解析失败，则 返回 0
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static double ToDouble(object o)
        {
            return ToDouble(o, 0);
        }

        /// <summary>
        /// 将对象转换为double类型
        /// 若对象为空或解析失败，则 返回 failValue
        /// </summary>
        /// <param name="o"></param>
        /// <param name="failValue"></param>
        /// <returns></returns>
        public static double ToDouble(object o, double failValue)
        {
            if (o != null)
            {
                double result = 0;
                if (double.TryParse(o.ToString(), out result))
                {
                    return result;
                }
            }
            return failValue;
        }

        /// <summary>
        /// 将对象转换为int类型
        /// 若对象为空或解析失败，则 返回 -1
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static int ToInt(this object o)
        {
            // This extension form returns -1 for null or unparsable values, but only when the
            // argument's static type is not string. A string argument binds to ToInt(string)
            // instead.
            return ToInt(o, -1);
        }

        /// <summary>
        /// 将字符串转换为int类型
        /// 若字符串为空或解析失败，则 返回 0
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static int ToInt(string o)
        {
            int result = -1;
            // On failure TryParse sets result to 0, overwriting the -1 initializer, so "abc", ""
            // and null all give 0 here while ToInt(object) gives -1.
            int.TryParse(o, out result);
            return result;
        }

        /// <summary>
        /// 将对象转换为int类型
        /// 若对象为空或解析失败，则 返回 failValue
        /// </summary>
        /// <param name="o"></param>
        /// <param name="failValue"></param>
        /// <returns></returns>
        public static int ToInt(object o, int failValue)
        {
            if (o != null)
            {
                int result = -1;
                if (int.TryParse(o.ToString(), out result))
                {
                    return result;
                }
            }
            return failValue;
        }

        /// <summary>
        /// 将对象转换为Char类型
        /// 若对象为空或解析失败，则返回 字符0
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static char ToChar(object o)
        {
            if (o != null)
            {
                char result = '0';
                // char.TryParse succeeds only for text of exactly one character. "ab", "" or the
                // number 12 all give '0', the same value as a genuine '0'.
                if (char.TryParse(o.ToString(), out result))
                {
                    return result;
                }
            }
            return '0';
        }
        /// <summary>
        /// 转换成GBK编码的XML
        /// </summary>
        /// <param name="xmldoc"></param>
        /// <returns></returns>
        public static XmlDocument ToGBKXml(XmlDocument xmldoc)
        {
            if (xmldoc != null)
            {
                try
                {
                    // Any existing declaration is removed first so that only one remains. Only the
                    // declaration text changes; the document's content is not re-encoded.
                    if (xmldoc.FirstChild != null && xmldoc.FirstChild is XmlDeclaration)
                    {
                        xmldoc.RemoveChild(xmldoc.FirstChild);
                    }
                    XmlDeclaration dec = xmldoc.CreateXmlDeclaration("1.0", null, null);
                    dec.Encoding = "GBK";
                    dec.Standalone = "yes";
                    XmlElement root = xmldoc.DocumentElement;
                    xmldoc.InsertBefore(dec, root);
                }
                catch (Exception ex)
                {
                    // The exception is logged and the document is still returned, which can leave
                    // it without a declaration if the removal ran but the insert did not.
                    Log.WriteLog(string.Format("Zalrilia.MiTradeManage.Toys.Convert.ToGBKXml() {0}",ex.ToString()));
                }
            }
            // The same instance is changed in place and returned; null input returns null.
            return xmldoc;
        }

        /// <summary>
        /// 转换为大写的人民币数
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string ToRMBCapital(string s)
        {
            string result = null;
            decimal d = 0;
            // Text that is not a decimal under the current culture returns null without calling
            // the converter.
            if (decimal.TryParse(s, out d))
            {
                try
                {
                    if (d < 0)//负数
                    {
                        // The original string, minus sign included, is passed on and the prefix is
                        // added here. Any exception from the converter is swallowed, so result
                        // stays null.
                        result = "负" + Rmb.Rmb.CmycurD(s);
                    }
                    else
                    {
                        result = Rmb.Rmb.CmycurD(s);
                    }
                }
                catch { }
            }
            return result;
        }

        /// <summary>
        /// 转换字符到指定格式
        /// </summary>
        public static string ConvertFromBase64(string code)
        {
            string result = null;
            try
            {
                // Invalid Base64 or null input throws, and the input is returned unchanged. Bytes
                // are read with Encoding.Default, which has to match the encoding ConvertToBase64
                // used.
                byte[] bt = System.Convert.FromBase64String(code);
                result = Encoding.Default.GetString(bt);
            }
            catch
            {
                result = code;
            }
            return result;
        }

        /// <summary>
        /// 转换字符到指定格式
        /// </summary>
        public static string ConvertToBase64(string code)
        {
            string result = null;

            try
            {
                // A null code throws inside the try and comes back as null.
                byte[] bt = Encoding.Default.GetBytes(code);
                result = System.Convert.ToBase64String(bt);
            }
            catch
            {
                result = code;
            }
            return result;
        }

        /// <summary>
        /// 把Api字的符串中有Base64编码的字符串解码出来
        /// </summary>
        /// <param name="apiXml"></param>
        /// <returns></returns>
        public static string ConvertApiXmlFromBase64(string apiXml)
        {
            // The pattern matches T= with a quoted word, optional whitespace, "><![CDATA[",
            // content holding no ']', then "]]". The closing '>' lies outside the match and is
            // kept. A null apiXml makes Regex.Replace throw ArgumentNullException.
            return Regex.Replace(apiXml, ApiXmlRegexString, new MatchEvaluator(ApiXmlMatchEvaluator));
        }

        /// <summary>
        /// API XML中替换CDATA
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public static string ApiXmlMatchEvaluator(Match m)
        {
            string result = null;
            if (m.Success)
            {
                // The fixed offsets assume the layout T="x"><![CDATA[...]] with a one-character
                // type. Index 3 is the type; the payload follows the 15-character prefix and ends
                // before the 2-character "]]". For T="1"><![CDATA[abcd]] (length 21), t is "1" and
                // value is abcd (21 - 17 = 4 characters).
                string t = m.Value.Substring(3, 1);//T属性值
                string value = m.Value.Substring(15, m.Value.Length - 17);//Base64值
                switch (t)
                {
                    case "9": //时间单独处理
                        return m.Value;
                    default:
                        result = Convert.ConvertFromBase64(value);
                        // The rebuilt text always uses double quotes and drops any whitespace
                        // before '>'. A payload that is not valid Base64 is kept as it was.
                        return string.Format(@"T=""{0}""><![CDATA[{1}]]", t, result);
                }
            }
            // Regex.Replace passes only successful matches, so this line is reached only when a
            // failed Match is passed in directly.
            return string.Empty;
        }

        /// <summary>
        /// 将列表转换成逗号分隔的字符
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <returns></returns>
        public static string ConvertListToCommaString<T>(List<T> list)
        {
            // Null or empty input gives null, but a list holding only null items gives an empty
            // string.
            if (list == null || list.Count == 0)
            {
                return null;
            }
            StringBuilder sb = new StringBuilder();
            foreach (T t in list)
            {
                if (t != null)
                {
                    sb.Append(t);
                    sb.Append(',');
                }
            }
            // Null items are skipped rather than left as empty slots, so [1, null, 2] becomes
            // "1,2". TrimEnd removes the comma written after the last item.
            return sb.ToString().TrimEnd(',');
        }

        /// <summary>
        /// 将逗号分隔的字符转换成字符列表
        /// 如字符串无法转换成字符则为字符0
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static List<char> ConvertCommaStringToCharList(string s)
        {
            List<char> list = new List<char>();
            if (!string.IsNullOrEmpty(s))
            {
                // Split keeps empty pieces, so "a,,bc" gives ['a', '0', '0']: ToChar turns both
                // the empty piece and the two-character piece into '0'.
                string[] ss = s.Split(',');
                foreach (string temp in ss)
                {
                    list.Add(ToChar(temp));
                }
            }
            return list;
        }

        /// <summary>
        /// 将逗号分隔的字符转换成字符列表
        /// </summary>
        public static List<string> ConvertCommaStringToStringList(string s)
        {
            List<string> list = new List<string>();
            if (!string.IsNullOrEmpty(s))
            {
                string[] ss = s.Split(',');
                foreach (string temp in ss)
                {
                    // Pieces are kept as they are, including empty strings and spaces, so "a, b,"
                    // gives "a", " b", "".
                    list.Add(temp);
                }
            }
            return list;
        }

        /// <summary>
        /// 将逗号分隔的字符转换成数字列表
        /// 如字符串无法转换成数字则数字为0
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static List<int> ConvertCommaStringToIntList(string s)
        {
            List<int> list = new List<int>();
            if (!string.IsNullOrEmpty(s))
            {
                string[] ss = s.Split(',');
                foreach (string temp in ss)
                {
                    // temp is a string, so this binds to ToInt(string) and a failed piece becomes
                    // 0, not -1. "1,x,3" gives [1, 0, 3].
                    list.Add(ToInt(temp));
                }
            }
            return list;
        }

        /// <summary>
        /// 将逗号分隔的字符转换成ASSIC数字列表
        /// 如字符串无法转换成字符则为字符0的ASSIC值
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static List<int> ConvertCommaStringToASSICIntList(string s)
        {
            List<int> list = new List<int>();
            if (!string.IsNullOrEmpty(s))
            {
                string[] ss = s.Split(',');
                foreach (string temp in ss)
                {
                    // The char from ToChar widens to its UTF-16 code, so "A,bc" gives [65, 48]; 48
                    // is the code of the fallback '0'.
                    list.Add(ToChar(temp));
                }
            }
            return list;
        }

        /// <summary>
        /// 替换文本中的HTML元素
        /// </summary>
        /// <param name="htmlText"></param>
        /// <returns></returns>
        public static string ReplaceHtmlSpacialChar(string htmlText)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(htmlText);
            // Only '<' and '>' are escaped; '&' and quotes pass through unchanged. A null htmlText
            // gives an empty string because Append adds nothing for null.
            sb.Replace("<", "&lt;");
            sb.Replace(">", "&gt;");
            return sb.ToString();
        }
    }
}
