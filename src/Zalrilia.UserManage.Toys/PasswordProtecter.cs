using System.Xml;
using System.Text;

namespace Zalrilia.UserManage.Toys
{
    /// <summary>
    /// 密码保护器（总机器）
    /// </summary>
    public static class PasswordProtecter
    {
        /// <summary>
        /// 隐藏Api Xml中的密码
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static string RePlaceApiXMLPasswordNodeValue(string xml)
        {
            // Any parse failure is swallowed and an empty string is returned, so malformed XML
            // never reaches the caller with its password values still in place.
            try
            {
                if (!string.IsNullOrEmpty(xml))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // With no resolver, external entities and DTDs are not fetched while the log
                    // text is parsed.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.LoadXml(xml);
                    StringBuilder sbXPath = new StringBuilder();
                    sbXPath.Append("//I[@K='Pwd']");
                    sbXPath.Append(" | //I[@K='LoginPWD']");
                    sbXPath.Append(" | //I[@K='MoneyPwd']");
                    sbXPath.Append(" | //I[@K='PhonePWD']");
                    sbXPath.Append(" | //I[@K='QueryPWD']");
                    XmlNodeList xnl = xmlDoc.SelectNodes(sbXPath.ToString());
                    if (xnl != null && xnl.Count > 0)
                    {
                        foreach (XmlNode xn in xnl)
                        {
                            // The node is kept and only its content is emptied, so the key still
                            // shows in the output but the value does not.
                            xn.InnerXml = "";
                        }
                    }
                    // Output is re-serialized by XmlDocument and can differ from the input in
                    // whitespace and quoting even when nothing matched.
                    xml = xmlDoc.OuterXml;
                }
            }
            catch
            {
                xml = string.Empty;
            }
            return xml;
        }
    }
}
