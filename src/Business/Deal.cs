/*
 * Groups seller-side deal operations: details, time-range search, messages, refund sub-orders,
 * delivery and seller notes. Each method is a one-line pass-through. It pairs its request type
 * with a fixed remote method name, resolves that name to a URL through the inherited GetUrl, and
 * lets the inherited client execute it with the given token. The typed response comes back
 * unchanged.
 */
using Open.Ralsavel.Request;
using Open.Ralsavel.Response;

namespace Open.Ralsavel.Business
{
    /// <summary>
    /// Has no fields of its own, so every call depends on the client and GetUrl that it inherits.
    /// </summary>
    public class Deal : RalsaVelBusiness
    {

        /// <summary>
        /// 获取一个交易的详细情况
        /// </summary>
        /// <param name="request">DealDetailRequest</param>
        /// <param name="token">RalsaVelToken</param>
        /// <returns>DealDetailResponse</returns>
        public DealDetailResponse GetDealDetail(DealDetailRequest request, RalsaVelToken token)
        {
            // The string passed to GetUrl has to match the remote method name exactly, because the
            // C# method name plays no part in building the URL.
            return client.Execute<DealDetailResponse, DealDetailRequest>(request, GetUrl("deal.getDealDetail"), token);
        }

        /// <summary>
        /// 卖家限时查询一定时间段内的交易信息(新)
        /// </summary>
        /// <param name="request">SellerSearchDealListRequest</param>
        /// <param name="token">RalsaVelToken</param>
        /// <returns>SellerSearchDealListResponse</returns>
        public SellerSearchDealListResponse SellerSearchDealList(SellerSearchDealListRequest request, RalsaVelToken token)
        {
            // The time range is not checked here, so whatever window the request carries is sent
            // as is.
            return client.Execute<SellerSearchDealListResponse, SellerSearchDealListRequest>(request, GetUrl("deal.sellerSearchDealList"), token);
        }

        /// <summary>
        /// 查询交易的留言信息
        /// </summary>
        /// <param name="request">SellerGetLeaveWordFromDealRequest</param>
        /// <param name="token">RalsaVelToken</param>
        /// <returns>SellerGetLeaveWordFromDealResponse</returns>
        public SellerGetLeaveWordFromDealResponse SellerGetLeaveWordFromDeal(SellerGetLeaveWordFromDealRequest request, RalsaVelToken token)
        {
            return client.Execute<SellerGetLeaveWordFromDealResponse, SellerGetLeaveWordFromDealRequest>(request, GetUrl("deal.sellerGetLeaveWordFromDeal"), token);
        }

        /// <summary>
        /// 获取交易某个退款子单的详细信息
        /// </summary>
        /// <param name="request">GetDealRefundDetailInfoRequest</param>
        /// <param name="token">RalsaVelToken</param>
        /// <returns>GetDealRefundDetailInfoResponse</returns>
        public GetDealRefundDetailInfoResponse GetDealRefundDetailInfo(GetDealRefundDetailInfoRequest request, RalsaVelToken token)
        {
            return client.Execute<GetDealRefundDetailInfoResponse, GetDealRefundDetailInfoRequest>(request, GetUrl("deal.getDealRefundDetailInfo"), token);
        }

        /// <summary>
        /// 卖家安排订单商品配送
        /// </summary>
        /// <param name="request">SellerConsignDealItemRequest</param>
        /// <param name="token">RalsaVelToken</param>
        /// <returns>SellerConsignDealItemResponse</returns>
        public SellerConsignDealItemResponse GetSellerConsignDealItemResponse(SellerConsignDealItemRequest request, RalsaVelToken token)
        {
            // The C# name here does not match the remote method string, so a search for one will
            // not find the other.
            return client.Execute<SellerConsignDealItemResponse, SellerConsignDealItemRequest>(request, GetUrl("deal.sellerConsignDealItem"), token);
        }

        /// <summary>
        /// 修改交易备注(新)
        /// </summary>
        /// <param name="request">ModifySellerNoteRequest</param>
        /// <param name="token">RalsaVelToken</param>
        /// <returns>ModifySellerNoteResponse</returns>
        public ModifySellerNoteResponse ModifySellerNote(ModifySellerNoteRequest request, RalsaVelToken token)
        {
            // This method adds no error handling of its own, so any failure is reported through
            // the client or the returned response.
            return client.Execute<ModifySellerNoteResponse, ModifySellerNoteRequest>(request, GetUrl("deal.modifySellerNote"), token);
        }
    }
}
