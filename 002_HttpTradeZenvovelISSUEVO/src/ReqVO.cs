using System.Reflection;
using System.Xml.Linq;
using HttpTrade.Zenvovel.ISSUE.Lib;

namespace HttpTrade.Zenvovel.ISSUE.VO
{
    /// <summary>
    /// Base of the requests: the protocol name, and the wire text made from the request's private fields.
    /// </summary>
    public class ReqVO
    {
        private ProtocolName name;

        public ProtocolName Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// REQ named by the protocol name, with one element for each private field of the request class.
        /// </summary>
        public string ToXml()
        {
            XElement req = new XElement("REQ", new XAttribute("name", name));
            foreach (FieldInfo field in GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                req.Add(new XElement(field.Name, field.GetValue(this)));
            }
            return req.ToString(SaveOptions.DisableFormatting);
        }
    }
}
