/*
 * Maps one attribute element from its attrId and attrName children; a missing attrName leaves the
 * property null.
 */
using System.Xml.Serialization;

namespace Open.Ralsavel.Response
{
    public class Attribute
    {
        [XmlElement("attrId")]
        public long AttrId
        {
            get;
            set;
        }

        [XmlElement("attrName")]
        public string AttrName
        {
            get;
            set;
        }
    }
}
