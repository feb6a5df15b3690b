/*
 * A request for a seller's shop categories, with the seller number as its only parameter of its
 * own.
 */
using System.Collections.Generic;
namespace Open.Ralsavel.Request
{
    public class ShopCategoryListRequest:RalsaVelRequest
    {
        public long SellerUin
        {
            get;
            set;
        }

        public ShopCategoryListRequest()
        {

        }

        public ShopCategoryListRequest(long sellerUin)
        {
            this.SellerUin = sellerUin;
        }

        public override IDictionary<string, string> GetParameters()
        {
            IDictionary<string, string> paras = base.GetParameters();
            // This is added every time, even when unset: the parameterless constructor leaves
            // SellerUin at 0, so "0" is sent.
            paras.Add("sellerUin", this.SellerUin.ToString());
            return paras;
        }
    }
}
