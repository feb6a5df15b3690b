/*
 * Asks for one deal by its code. The code is added as the dealCode field on top of the empty base
 * parameters.
 */
using System.Collections.Generic;

namespace Open.Ralsavel.Request
{
    public class DealDetailRequest : RalsaVelRequest
    {
        public string DealCode
        {
            get;
            set;
        }

        public override IDictionary<string, string> GetParameters()
        {
            IDictionary<string, string> paras = base.GetParameters();
            paras.Add("dealCode", DealCode);
            return paras;
        }
    }
}
