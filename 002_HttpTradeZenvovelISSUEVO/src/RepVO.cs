using System;
using System.Reflection;
using System.Xml.Linq;

namespace HttpTrade.Zenvovel.ISSUE.VO
{
    /// <summary>
    /// Base of the replies: fills the reply's private fields from its wire text.
    /// </summary>
    public class RepVO
    {
        public void FromXml(string xml)
        {
            Fill(this, XElement.Parse(xml));
        }

        /// <summary>
        /// Each child element fills the private field of its name: a string takes its text,
        /// a class gets a new object filled from its children; other elements are passed over.
        /// </summary>
        private static void Fill(object target, XElement parent)
        {
            foreach (XElement element in parent.Elements())
            {
                FieldInfo field = target.GetType().GetField(element.Name.LocalName, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field == null)
                {
                    continue;
                }
                if (field.FieldType == typeof(string))
                {
                    field.SetValue(target, element.Value);
                }
                else
                {
                    object child = Activator.CreateInstance(field.FieldType);
                    Fill(child, element);
                    field.SetValue(target, child);
                }
            }
        }
    }
}
