using System.Xml;

namespace Common
{
    /// <summary>
    /// XmlControl 读取XML文件
    /// </summary>
    public class XmlControl
    {
        private XmlDocument doc = new XmlDocument();

        /// <summary>
        /// 载入XML文件
        /// </summary>
        public XmlControl(string path)
        {
            doc.Load(path);
        }

        /// <summary>
        /// 取节点文本，如 "Peltatia/Title"
        /// </summary>
        public string GetText(string xpath)
        {
            return doc.SelectSingleNode(xpath).InnerText;
        }
    }
}
