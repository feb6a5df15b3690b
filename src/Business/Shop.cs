/*
 * Wraps three shop queries: the category list, the freight list and the shop info. Each forwards
 * its request and token to the inherited client at the URL resolved for a fixed method name.
 */
using Open.Ralsavel.Request;
using Open.Ralsavel.Response;
namespace Open.Ralsavel.Business
{
    public class Shop : RalsaVelBusiness
    {
        public ShopCategoryListResponse GetShopCategoryList(ShopCategoryListRequest request, RalsaVelToken token)
        {
            // Execute takes the response type first and the request type second, which matches its
            // T and R type parameters.
            return client.Execute<ShopCategoryListResponse, ShopCategoryListRequest>(request, GetUrl("shop.getShopCategoryList"), token);
        }

        public FreightListResponse GetFreightList(FreightListRequest request, RalsaVelToken token)
        {
            return client.Execute<FreightListResponse, FreightListRequest>(request, GetUrl("shop.getFreightList"), token);
        }

        public GetShopInfoResponse GetShopInfo(GetShopInfoRequest request, RalsaVelToken token)
        {
            return client.Execute<GetShopInfoResponse, GetShopInfoRequest>(request, GetUrl("shop.getShopInfo"), token);
        }
    }
}
