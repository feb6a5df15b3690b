/*
 * Adds no field, so the form body carries only the client's accessToken.
 */
namespace Open.Ralsavel.Request
{
    public class GetSubscribeListRequest : RalsaVelRequest
    {
    }
}
