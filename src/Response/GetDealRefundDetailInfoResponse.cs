/*
 * Reads a refund's state and fee. refundFee is a long, so a body whose refundFee is not an integer
 * makes deserialization throw.
 */
using System;
using System.Xml.Serialization;

namespace Open.Ralsavel.Response
{
    [Serializable]
    public class GetDealRefundDetailInfoResponse : RalsaVelResponse
    {
        [XmlElement("refundState")]
        public string RefundState
        {
            get;
            set;
        }

        [XmlElement("refundFee")]
        public long RefundFee
        {
            get;
            set;
        }
    }
}
