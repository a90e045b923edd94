/*
 * Holds one goods line of an order; only its name is kept.
 */
namespace Jalrano.Kuaidi.Models
{
    /// <summary>
    /// 商品
    /// </summary>
    public class CommodityView
    {
        public string GoodsName { get; set; }
    }
}
