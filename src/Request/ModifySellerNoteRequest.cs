/*
 * Replaces a deal's seller note: dealCode picks the deal and sellerNote carries the new text. The
 * base returns a new dictionary on each call, so adding these keys never finds a duplicate.
 */
using System.Collections.Generic;

namespace Open.Ralsavel.Request
{
    public class ModifySellerNoteRequest : RalsaVelRequest
    {
        public string DealCode
        {
            get;
            set;
        }

        public string SellerNote
        {
            get;
            set;
        }

        public override IDictionary<string, string> GetParameters()
        {
            IDictionary<string, string> paras = base.GetParameters();
            paras.Add("dealCode", DealCode);
            paras.Add("sellerNote", SellerNote);
            return paras;
        }
    }
}
