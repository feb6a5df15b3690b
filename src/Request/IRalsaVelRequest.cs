/*
 * The contract for request objects to supply their parameters as string name-value pairs.
 */
using System.Collections.Generic;

namespace Open.Ralsavel.Request
{
    public interface IRalsaVelRequest
    {
        /// <summary>
        /// 获取该请求的参数列表
        /// </summary>
        /// <returns></returns>
        IDictionary<string, string> GetParameters();
    }
}
