/*
 * Maps an XML reply describing a class's attributes onto typed properties through the XML
 * serialization attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Open.Ralsavel.Response
{
    [Serializable]
    public class AttributeListResponse : RalsaVelResponse
    {
        [XmlElement("classId")]
        public long ClassId
        {
            get;
            set;
        }

        [XmlElement("className")]
        public string ClassName
        {
            get;
            set;
        }

        [XmlElement("attrCount")]
        public long AttrCount
        {
            get;
            set;
        }

        /// <summary>
        /// Expects an attrList wrapper around repeated attribute elements. AttrCount is read
        /// separately, and nothing here checks it against the list's length.
        /// </summary>
        [XmlArray("attrList")]
        [XmlArrayItem("attribute")]
        public List<Attribute> AttrList
        {
            get;
            set;
        }
    }
}
