/*
 * Holds the access token that the client adds to every request's form body.
 */
namespace Open.Ralsavel
{
    public class RalsaVelToken
    {
        public string AccessToken
        {
            get;
            set;
        }
    }
}
