/*
 * Reads the appOrderList element into a list of orderId texts; an empty element gives an empty
 * list, as the tests expect.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Open.Ralsavel.Response
{
    [Serializable]
    public class GetAppOrderListResponse : RalsaVelResponse
    {
        [XmlArray("appOrderList")]
        [XmlArrayItem("orderId")]
        public List<string> AppOrderList
        {
            get;
            set;
        }
    }
}
