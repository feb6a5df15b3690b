/*
 * Runs the library against the stub on a local port. It checks that requests send their fields,
 * that responses parse, and that changes made through the API show up in later reads.
 */
using System.Xml;
using Open.Ralsavel.Business;
using Open.Ralsavel.Parser;
using Open.Ralsavel.Request;
using Open.Ralsavel.Response;
using Open.Ralsavel.Stub;
using Xunit;

namespace Open.Ralsavel.Tests
{
    public class RalsaVelTest
    {
        private const string Url = "http://127.0.0.1:18931";
        /// <summary>
        /// Static, so the stub starts once and every test shares its listener and its in-memory
        /// store. A change made by one test stays visible to the tests that run after it.
        /// </summary>
        private static readonly XmlDocument store = RalsaVelStub.Start(Url + "/");
        /// <summary>
        /// Must equal a seller's accessToken in the store; otherwise every call answers errorCode
        /// 1.
        /// </summary>
        private static readonly RalsaVelToken token = new RalsaVelToken { AccessToken = "token-10001" };
        private readonly Deal deal = new Deal { ServerUrl = Url };

        [Fact]
        public void ParserReadsAttributeList()
        {
            // Parses a literal body with no server involved. The first attribute has no attrName,
            // so only the second attribute's name is checked.
            AttributeListResponse response = new RalsaVelXmlParser<AttributeListResponse>().Parse("<response><classId>7</classId><className>Tea</className><attrList>"
                + "<attribute><attrId>1</attrId></attribute><attribute><attrId>2</attrId><attrName>Weight</attrName></attribute></attrList></response>");
            Assert.Equal(7, response.ClassId);
            Assert.Equal("Tea", response.ClassName);
            Assert.Equal(2, response.AttrList[1].AttrId);
            Assert.Equal("Weight", response.AttrList[1].AttrName);
        }

        [Fact]
        public void RequestsSendTheirParameters()
        {
            // Expects an empty item code to add no parameter at all, and a shop category request
            // built without a seller to send sellerUin as 0.
            Assert.Empty(new GetItemDetailInfoRequest("").GetParameters());
            Assert.Equal("I-9", new GetItemDetailInfoRequest("I-9").GetParameters()["itemCode"]);
            Assert.Equal("0", new ShopCategoryListRequest().GetParameters()["sellerUin"]);
        }

        [Fact]
        public void ShopAnswersForTheGivenSeller()
        {
            Shop shop = new Shop { ServerUrl = Url };
            Assert.Equal("Green Leaf Tea", shop.GetShopInfo(new GetShopInfoRequest { SellerUin = 10001 }, token).ShopName);
            Assert.Equal("Oolong", shop.GetShopCategoryList(new ShopCategoryListRequest(10001), token).CategoryList[1]);
            Assert.Equal("Express", shop.GetFreightList(new FreightListRequest { SellerUin = 10001 }, token).FreightList[1]);
            // The stub finds shops by sellerUin, not by token, so uin 5 matches no seller and
            // gives errorCode 2 even though the token is valid.
            Assert.Equal(2, shop.GetShopInfo(new GetShopInfoRequest { SellerUin = 5 }, token).ErrorCode);
        }

        [Fact]
        public void AppstoreListsWhatTheSellerHas()
        {
            Appstore appstore = new Appstore { ServerUrl = Url };
            // Expects both lists empty before this test edits the store, so a second run in the
            // same process would fail here.
            Assert.Empty(appstore.GetSubscribeList(new GetSubscribeListRequest(), token).SubscribeList);
            Assert.Empty(appstore.GetAppOrderList(new GetAppOrderListRequest(), token).AppOrderList);
            // Edits the stub's XmlDocument directly rather than through the API; the listener
            // thread reads the same document on the next call.
            store.SelectSingleNode("//subscribeList").AppendChild(store.CreateElement("serviceName")).InnerText = "crm";
            store.SelectSingleNode("//appOrderList").AppendChild(store.CreateElement("orderId")).InnerText = "O-1";
            Assert.Equal("crm", appstore.GetSubscribeList(new GetSubscribeListRequest(), token).SubscribeList[0]);
            Assert.Equal("O-1", appstore.GetAppOrderList(new GetAppOrderListRequest(), token).AppOrderList[0]);
        }

        [Fact]
        public void DealDetailLeaveWordsAndRefundAreRead()
        {
            Assert.Equal("closed", deal.GetDealDetail(new DealDetailRequest { DealCode = "D1002" }, token).DealState);
            Assert.Equal(2, deal.SellerGetLeaveWordFromDeal(new SellerGetLeaveWordFromDealRequest { DealCode = "D1002" }, token).LeaveWordList.Count);
            GetDealRefundDetailInfoRequest request = new GetDealRefundDetailInfoRequest { DealCode = "D1002", RefundId = "R2001" };
            Assert.Equal(1500, deal.GetDealRefundDetailInfo(request, token).RefundFee);
            // Deal D1002 exists but has no refund R9, so the stub's lookup finds nothing and
            // answers errorCode 2.
            request.RefundId = "R9";
            Assert.Equal(2, deal.GetDealRefundDetailInfo(request, token).ErrorCode);
        }

        [Fact]
        public void SearchTakesTheDealsInTheWindow()
        {
            // Both ends are inclusive under the stub's ordinal comparison, so a deal created at
            // exactly 2026-12-06 00:00:00 would also be returned.
            SellerSearchDealListRequest request = new SellerSearchDealListRequest { TimeBegin = "2026-12-04 00:00:00", TimeEnd = "2026-12-06 00:00:00" };
            Assert.Equal(new[] { "D1002" }, deal.SellerSearchDealList(request, token).DealList);
        }

        [Fact]
        public void ConsignAndNoteShowInTheDetail()
        {
            SellerConsignDealItemRequest consign = new SellerConsignDealItemRequest { DealCode = "D1001", LogisticsCode = "SF123" };
            // The consign and note replies are not checked here. Instead, the detail read below
            // shows both changes, and it needs D1001 still paid at this point.
            deal.GetSellerConsignDealItemResponse(consign, token);
            deal.ModifySellerNote(new ModifySellerNoteRequest { DealCode = "D1001", SellerNote = "fragile" }, token);
            DealDetailResponse detail = deal.GetDealDetail(new DealDetailRequest { DealCode = "D1001" }, token);
            Assert.Equal("shipped", detail.DealState);
            Assert.Equal("SF123", detail.LogisticsCode);
            Assert.Equal("fragile", detail.SellerNote);
            // D1002 is closed, not paid, so the stub refuses to ship it and answers errorCode 2.
            consign.DealCode = "D1002";
            Assert.Equal(2, deal.GetSellerConsignDealItemResponse(consign, token).ErrorCode);
        }

        [Fact]
        public void WrongTokenIsRefused()
        {
            // The stub rejects the token before it looks at the method, so the body has no deal
            // data and DealState stays null.
            DealDetailResponse detail = deal.GetDealDetail(new DealDetailRequest { DealCode = "D1001" }, new RalsaVelToken { AccessToken = "forged" });
            Assert.Equal(1, detail.ErrorCode);
            Assert.NotEmpty(detail.ErrorMessage);
            Assert.Null(detail.DealState);
        }
    }
}
