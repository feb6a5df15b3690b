/*
 * Sends exactly what a shop category list request sends, adding no field.
 */
namespace Open.Ralsavel.Request
{
    public class FreightListRequest : ShopCategoryListRequest
    {
    }
}
