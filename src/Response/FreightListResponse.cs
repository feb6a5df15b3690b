/*
 * Reads the freightList element into a list holding the text of each freightName child, in
 * document order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Open.Ralsavel.Response
{
    [Serializable]
    public class FreightListResponse : RalsaVelResponse
    {
        [XmlArray("freightList")]
        [XmlArrayItem("freightName")]
        public List<string> FreightList
        {
            get;
            set;
        }
    }
}
