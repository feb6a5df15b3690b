/*
 * Gives every request a new, empty parameter dictionary; subclasses add their fields to it, then
 * the client adds accessToken.
 */
using System.Collections.Generic;

namespace Open.Ralsavel.Request
{
    public abstract class RalsaVelRequest : IRalsaVelRequest
    {
        public virtual IDictionary<string, string> GetParameters()
        {
            return new Dictionary<string, string>();
        }
    }
}
