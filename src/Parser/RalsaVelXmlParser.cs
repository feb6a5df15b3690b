using System.IO;
using System.Xml.Serialization;

namespace Open.Ralsavel.Parser
{
    public class RalsaVelXmlParser<T> : IRalsaVelParser<T>
    {
        // Made once per T: a serializer with a root override is not cached.
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(T), new XmlRootAttribute("response"));

        public T Parse(string body)
        {
            return (T)serializer.Deserialize(new StringReader(body));
        }
    }
}
