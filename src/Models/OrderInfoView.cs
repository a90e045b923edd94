using System.Collections.Generic;

namespace Jalrano.Kuaidi.Models
{
    /// <summary>
    /// 订单
    /// </summary>
    public class OrderInfoView
    {
        //商品
        public List<CommodityView> Commodity { get; set; }
        //收件人
        public ContactView Receiver { get; set; }
        //寄件人
        public ContactView Sender { get; set; }
    }
}
