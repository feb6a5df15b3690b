/*
 * Posts a request's parameters plus accessToken as a form-encoded body to the given URL. It then
 * blocks on the reply and deserializes the body text into T through the XML parser.
 */
using System.Collections.Generic;
using System.Net.Http;
using Open.Ralsavel.Parser;
using Open.Ralsavel.Request;
using Open.Ralsavel.Response;

namespace Open.Ralsavel.Util
{
    public class RalsaVelClient : IRalsaVelClient
    {
        private static readonly HttpClient http = new HttpClient();

        public T Execute<T, R>(R request, string requestUrl, RalsaVelToken token) where T : RalsaVelResponse
            where R : RalsaVelRequest
        {
            IDictionary<string, string> paras = request.GetParameters();
            // Add throws if the request already set an accessToken key, and a null token throws
            // here.
            paras.Add("accessToken", token.AccessToken);
            HttpResponseMessage reply = http.PostAsync(requestUrl, new FormUrlEncodedContent(paras)).Result;
            return new RalsaVelXmlParser<T>().Parse(reply.Content.ReadAsStringAsync().Result);
        }
    }
}
