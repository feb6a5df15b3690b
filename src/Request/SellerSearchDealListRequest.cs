/*
 * Searches deals by creation time. timeBegin and timeEnd are sent as plain text, and the stub
 * compares them ordinally with each deal's time, so both ends are inclusive and must keep the
 * documented format.
 */
using System.Collections.Generic;

namespace Open.Ralsavel.Request
{
    public class SellerSearchDealListRequest : RalsaVelRequest
    {
        /// <summary>
        /// yyyy-MM-dd HH:mm:ss
        /// </summary>
        public string TimeBegin
        {
            get;
            set;
        }

        public string TimeEnd
        {
            get;
            set;
        }

        public override IDictionary<string, string> GetParameters()
        {
            IDictionary<string, string> paras = base.GetParameters();
            paras.Add("timeBegin", TimeBegin);
            paras.Add("timeEnd", TimeEnd);
            return paras;
        }
    }
}
