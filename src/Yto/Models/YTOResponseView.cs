/*
 * Carries the waybill number and sorting short address returned for a YTO order.
 */
namespace Jalrano.Kuaidi.Yto.Models
{
    /// <summary>
    /// 圆通下单返回
    /// </summary>
    public class YTOResponseView
    {
        //运单编号
        public string MailNo { get; set; }
        public DistributeInfoView DistributeInfo { get; set; }
    }
}
