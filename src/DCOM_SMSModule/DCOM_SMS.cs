/*
 * Sends SMS messages and queries an account balance through HTTP GET requests to a remote gateway,
 * then reports results from the raw response text. SSend and Checkfree each build a query string
 * with every value URL-encoded as GB2312, fetch it through GetUrl, and print the response to the
 * console. A single shared instance is exposed through Instance.
 */
using System;
using System.Web;

namespace DCOM_SMSModule {
	public class DCOM_SMS {
        /// <summary>
        /// Created once when the class is first used; Instance hands this same object to every
        /// caller.
        /// </summary>
        private static DCOM_SMS m_DCOMSMSInstance = new DCOM_SMS();

        public string m_UserName;//用户名
        public string m_UserPwd;//用户密码

	    
        public static DCOM_SMS Instance()
        {

            return m_DCOMSMSInstance;
        }

        /// <summary>
        ///发送内容到包含在字符串数组中电话列表中的所有电话(最多100+) 
        /// </summary>
        /// <param name="dst">号码</param>
        /// <param name="msg">短信内容</param>
        /// <returns>成功发送返回true else false</returns>
        public  bool SSend(string UserName , string UserPwd, string dst, string msg)
        {
            string SendSMSUrl = null;
            string re = null;
            //字符串转码gb2312.
            msg =HttpUtility.UrlEncode(msg,System.Text.Encoding.GetEncoding("gb2312"));
            //Encode msg(短信内容)
            System.Text.Encoding gb2312 = System.Text.Encoding.GetEncoding("gb2312");
            SendSMSUrl = @"http://www.dianxunt.com/send/gsend.asp?name="+HttpUtility.UrlEncode(UserName, gb2312)+"&pwd="+HttpUtility.UrlEncode(UserPwd, gb2312)+"&dst="+HttpUtility.UrlEncode(dst, gb2312)+"&sender=&time=&txt=&msg="+msg ;
            re = GetUrl(SendSMSUrl);
            System.Console.WriteLine(re);
             // GetUrl returns an empty string when the request fails, so an empty reply counts as
             // a failed send.
             if (re=="")
                 return false;
            else
            {
                // Any non-empty reply counts as success unless it begins with "num=0"; for
                // example, a reply starting with "num=3" returns true.
                if (!re.StartsWith("num=0"))
                {
                    return true;
                }
                else 
                {
                    
                    return false;
                }

            }
        }

        /// <summary>
        /// 获取余额以及账户费用设置
        /// </summary>
        public  bool Checkfree(string UserName, string UserPwd)
        {
            string ChkfeeUrl = null;
            string re = null;
            System.Text.Encoding gb2312 = System.Text.Encoding.GetEncoding("gb2312");
            ChkfeeUrl = "http://www.dianxunt.com/send/getfee.asp?name=" + HttpUtility.UrlEncode(UserName, gb2312) + "&pwd=" + HttpUtility.UrlEncode(UserPwd, gb2312);
            re = GetUrl(ChkfeeUrl);
            System.Console.WriteLine(re);
            // The response is only printed, and the method returns true whatever the gateway
            // replied.
            return true;
        }

       

        /// <summary>
        /// Gets the HTML from a URL.
        /// </summary>
        /// <param name="urlString">String containing URL to capture.  Format: http://...</param>
        /// <returns>String containing the resulting HTML, or an empty string on failure.</returns>
        public string GetUrl(string urlString)
        {
            string res = "";
            try 
            {
                // Any exception from creating the request, getting the response or reading it is
                // caught below, so callers get "" instead of an exception.
                System.Net.HttpWebResponse httpResponse = (System.Net.HttpWebResponse)System.Net.WebRequest.Create(urlString).GetResponse();
                // The body is decoded with the system default encoding, not GB2312.
                System.IO.StreamReader httpResponseReader = new System.IO.StreamReader(httpResponse.GetResponseStream(),System.Text.Encoding.Default);
                res = httpResponseReader.ReadToEnd();
            }
            catch 
            {
                return ""+res;
            }
            return res;
        }

    }

}
