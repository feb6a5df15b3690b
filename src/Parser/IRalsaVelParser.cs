/*
 * Turns a raw response body string into a value of type T.
 */
namespace Open.Ralsavel.Parser
{
    public interface IRalsaVelParser<T>
    {
        T Parse(string body);
    }
}
