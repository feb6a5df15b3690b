/*
 * Base for the API groups: each instance owns a client, and GetUrl joins ServerUrl and a method
 * name with a single slash.
 */
using Open.Ralsavel.Util;

namespace Open.Ralsavel.Business
{
    public abstract class RalsaVelBusiness
    {
        protected IRalsaVelClient client = new RalsaVelClient();

        public string ServerUrl
        {
            get;
            set;
        }

        protected string GetUrl(string method)
        {
            return ServerUrl + "/" + method;
        }
    }
}
