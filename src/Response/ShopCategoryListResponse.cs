/*
 * Reads the categoryList element into a list of categoryName texts, in document order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Open.Ralsavel.Response
{
    [Serializable]
    public class ShopCategoryListResponse : RalsaVelResponse
    {
        [XmlArray("categoryList")]
        [XmlArrayItem("categoryName")]
        public List<string> CategoryList
        {
            get;
            set;
        }
    }
}
