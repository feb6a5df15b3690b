using System.Security.Cryptography.X509Certificates;
using Open.Ralsavel.Request;
using Open.Ralsavel.Response;


namespace Open.Ralsavel.Util
{
    /// <summary>
    /// HttpClient接口
    /// </summary>
    public interface IRalsaVelClient
    {
        /// <summary>
        /// 执行提交
        /// </summary>
        /// <typeparam name="T">RalsaVelResponse</typeparam>
        /// <param name="request">RalsaVelRequest</param>
        /// <param name="requestUrl">接口请求地址</param>
        /// <param name="token">RalsaVelToken</param>
        /// <returns>RalsaVelResponse</returns>
        T Execute<T,R>(R request ,string requestUrl,RalsaVelToken token) where T : RalsaVelResponse
            where R : RalsaVelRequest;
    }
}
