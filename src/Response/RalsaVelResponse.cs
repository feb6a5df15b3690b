/*
 * Base of every response, mapping errorCode and errorMessage from the root. The stub uses 0 for
 * success, 1 for a bad token and 2 for not found.
 */
using System;
using System.Xml.Serialization;

namespace Open.Ralsavel.Response
{
    [Serializable]
    public class RalsaVelResponse
    {
        [XmlElement("errorCode")]
        public int ErrorCode
        {
            get;
            set;
        }

        [XmlElement("errorMessage")]
        public string ErrorMessage
        {
            get;
            set;
        }
    }
}
