/*
 * Ships a deal by sending dealCode and logisticsCode. The stub accepts it only while the deal
 * state is paid, then stores shipped and the logistics code.
 */
using System.Collections.Generic;

namespace Open.Ralsavel.Request
{
    public class SellerConsignDealItemRequest : RalsaVelRequest
    {
        public string DealCode
        {
            get;
            set;
        }

        public string LogisticsCode
        {
            get;
            set;
        }

        public override IDictionary<string, string> GetParameters()
        {
            IDictionary<string, string> paras = base.GetParameters();
            paras.Add("dealCode", DealCode);
            paras.Add("logisticsCode", LogisticsCode);
            return paras;
        }
    }
}
