// Stand-in for the remote open platform, which can't be reached from here: it answers the
// library's calls on this machine from store.xml and keeps changes in memory while it runs.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml;

namespace Open.Ralsavel.Stub
{
    public class RalsaVelStub
    {
        public static void Main(string[] args)
        {
            Start(args.Length > 0 ? args[0] : "http://127.0.0.1:8080/");
            Thread.Sleep(Timeout.Infinite);
        }

        public static XmlDocument Start(string prefix)
        {
            XmlDocument store = new XmlDocument();
            store.Load(Path.Combine(AppContext.BaseDirectory, "store.xml"));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    NameValueCollection paras = HttpUtility.ParseQueryString(new StreamReader(context.Request.InputStream).ReadToEnd());
                    byte[] reply = Encoding.UTF8.GetBytes(Answer(store, context.Request.Url.AbsolutePath.Trim('/'), paras));
                    context.Response.OutputStream.Write(reply);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return store;
        }

        private static string Answer(XmlDocument store, string method, NameValueCollection paras)
        {
            XmlNode seller = store.SelectSingleNode("/store/seller[accessToken='" + paras["accessToken"] + "']");
            if (seller == null)
            {
                return Reply(1, "invalid access token", "");
            }
            if (method == "deal.sellerSearchDealList")
            {
                // Both times are yyyy-MM-dd HH:mm:ss, so they compare as text.
                string codes = "";
                foreach (XmlNode deal in seller.SelectNodes("deal"))
                {
                    string time = deal["createTime"].InnerText;
                    if (string.CompareOrdinal(time, paras["timeBegin"]) >= 0 && string.CompareOrdinal(time, paras["timeEnd"]) <= 0)
                    {
                        codes += deal["dealCode"].OuterXml;
                    }
                }
                return Reply(0, "", "<dealList>" + codes + "</dealList>");
            }
            // Each call answers with the record it finds; the response class maps what it needs.
            XmlNode found = seller["appstore"];
            if (method.StartsWith("shop."))
            {
                found = store.SelectSingleNode("/store/seller[sellerUin='" + paras["sellerUin"] + "']/shop");
            }
            else if (method.StartsWith("deal."))
            {
                string refund = method == "deal.getDealRefundDetailInfo" ? "/refund[refundId='" + paras["refundId"] + "']" : "";
                found = seller.SelectSingleNode("deal[dealCode='" + paras["dealCode"] + "']" + refund);
            }
            if (found == null)
            {
                return Reply(2, "not found", "");
            }
            if (method == "deal.modifySellerNote")
            {
                found["sellerNote"].InnerText = paras["sellerNote"];
            }
            else if (method == "deal.sellerConsignDealItem")
            {
                if (found["dealState"].InnerText != "paid")
                {
                    return Reply(2, "deal is not paid", "");
                }
                found["dealState"].InnerText = "shipped";
                found["logisticsCode"].InnerText = paras["logisticsCode"];
            }
            return Reply(0, "", found.InnerXml);
        }

        private static string Reply(int errorCode, string errorMessage, string data)
        {
            return "<response><errorCode>" + errorCode + "</errorCode><errorMessage>" + errorMessage + "</errorMessage>" + data + "</response>";
        }
    }
}
