/*
 * Carries only the inherited error code and message, with no data field.
 */
using System;

namespace Open.Ralsavel.Response
{
    [Serializable]
    public class SellerConsignDealItemResponse : RalsaVelResponse
    {
    }
}
