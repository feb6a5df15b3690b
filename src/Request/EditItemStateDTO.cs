/*
 * A plain data holder for changing an item's sale state. Unlike the request classes, it builds no
 * parameter list itself.
 */
namespace Open.Ralsavel.Request
{
    public class EditItemStateDTO
    {
        /// <summary>
        /// This is nullable, so an unset seller stays null rather than becoming 0.
        /// </summary>
        public long? SellerUin
        {
            get;
            set;
        }

        public string ItemCode
        {
            get;
            set;
        }

        public string ItemLocalCode
        {
            get;
            set;
        }

        /// <summary>
        /// 商品状态（A上架,T停售）
        /// </summary>
        public string ItemState
        {
            get;
            set;
        }
    }
}
