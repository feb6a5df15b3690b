/*
 * Reads the shop name, besides the error fields every response has.
 */
using System;
using System.Xml.Serialization;

namespace Open.Ralsavel.Response
{
    [Serializable]
    public class GetShopInfoResponse : RalsaVelResponse
    {
        [XmlElement("shopName")]
        public string ShopName
        {
            get;
            set;
        }
    }
}
