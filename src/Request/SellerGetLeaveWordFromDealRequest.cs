/*
 * Sends exactly what a deal detail request sends: the dealCode field alone.
 */
namespace Open.Ralsavel.Request
{
    public class SellerGetLeaveWordFromDealRequest : DealDetailRequest
    {
    }
}
