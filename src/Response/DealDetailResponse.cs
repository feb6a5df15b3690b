/*
 * Reads the state, seller note and logistics code of a deal, besides the error fields. The stub
 * sends every child of the deal record, and XmlSerializer skips the ones not mapped here.
 */
using System;
using System.Xml.Serialization;

namespace Open.Ralsavel.Response
{
    [Serializable]
    public class DealDetailResponse : RalsaVelResponse
    {
        [XmlElement("dealState")]
        public string DealState
        {
            get;
            set;
        }

        [XmlElement("sellerNote")]
        public string SellerNote
        {
            get;
            set;
        }

        [XmlElement("logisticsCode")]
        public string LogisticsCode
        {
            get;
            set;
        }
    }
}
