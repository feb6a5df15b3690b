/*
 * Names one refund of one deal by sending dealCode and refundId. The stub looks the refund up only
 * under that deal, so both values must match the same record.
 */
using System.Collections.Generic;

namespace Open.Ralsavel.Request
{
    public class GetDealRefundDetailInfoRequest : RalsaVelRequest
    {
        public string DealCode
        {
            get;
            set;
        }

        public string RefundId
        {
            get;
            set;
        }

        public override IDictionary<string, string> GetParameters()
        {
            IDictionary<string, string> paras = base.GetParameters();
            paras.Add("dealCode", DealCode);
            paras.Add("refundId", RefundId);
            return paras;
        }
    }
}
