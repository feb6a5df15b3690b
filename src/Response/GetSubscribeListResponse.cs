/*
 * Reads the subscribeList element into a list of serviceName texts; an empty element gives an
 * empty list, as the tests expect.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Open.Ralsavel.Response
{
    [Serializable]
    public class GetSubscribeListResponse : RalsaVelResponse
    {
        [XmlArray("subscribeList")]
        [XmlArrayItem("serviceName")]
        public List<string> SubscribeList
        {
            get;
            set;
        }
    }
}
