/*
 * Wraps two app-store queries. Each one passes the typed request and the caller's token to the
 * inherited client, aimed at the URL that GetUrl builds from a fixed method name.
 */
using Open.Ralsavel.Request;
using Open.Ralsavel.Response;
namespace Open.Ralsavel.Business
{
    public class Appstore: RalsaVelBusiness
    {


        public GetSubscribeListResponse GetSubscribeList(GetSubscribeListRequest request, RalsaVelToken ralsavelToken)
        {
            // Execute returns the reply as its first type argument, so the response type listed
            // first decides what the reply is read into.
            return client.Execute<GetSubscribeListResponse, GetSubscribeListRequest>(request, GetUrl("appstore.getSubscribeList"), ralsavelToken);
        }

        public GetAppOrderListResponse GetAppOrderList(GetAppOrderListRequest request, RalsaVelToken ralsavelToken)
        {
            return client.Execute<GetAppOrderListResponse, GetAppOrderListRequest>(request, GetUrl("appstore.getAppOrderList"), ralsavelToken);
        }
    }
}
