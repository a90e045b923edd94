namespace Jalrano.Kuaidi.Yto.Models
{
    /// <summary>
    /// 分拨信息
    /// </summary>
    public class DistributeInfoView
    {
        //大头笔（分拨短地址）
        public string ShortAddress { get; set; }
    }
}
