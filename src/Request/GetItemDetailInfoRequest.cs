/*
 * A request for one item's details that adds the item code to the inherited parameter set when one
 * is present.
 */
using System.Collections.Generic;

namespace Open.Ralsavel.Request
{
    public class GetItemDetailInfoRequest : RalsaVelRequest
    {
        public string ItemCode
        {
            get;
            set;
        }

        public GetItemDetailInfoRequest(string itemCode)
        {
            ItemCode = itemCode;
        }

        public override IDictionary<string, string> GetParameters()
        {
            IDictionary<string, string> paras = base.GetParameters();
            // A null or empty code is skipped, so for "" no itemCode key is sent at all.
            if (!string.IsNullOrEmpty(ItemCode))
            {
                paras.Add("itemCode", ItemCode);
            }
            return paras;
        }
    }
}
