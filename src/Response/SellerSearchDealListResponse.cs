/*
 * Reads the dealList element into a list of dealCode texts, in the order the stub finds the deals.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Open.Ralsavel.Response
{
    [Serializable]
    public class SellerSearchDealListResponse : RalsaVelResponse
    {
        [XmlArray("dealList")]
        [XmlArrayItem("dealCode")]
        public List<string> DealList
        {
            get;
            set;
        }
    }
}
