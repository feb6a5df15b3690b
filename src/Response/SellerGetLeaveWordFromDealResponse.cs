/*
 * Reads leaveWordList into a list of leaveWord texts; the tests count two words on deal D1002.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Open.Ralsavel.Response
{
    [Serializable]
    public class SellerGetLeaveWordFromDealResponse : RalsaVelResponse
    {
        [XmlArray("leaveWordList")]
        [XmlArrayItem("leaveWord")]
        public List<string> LeaveWordList
        {
            get;
            set;
        }
    }
}
