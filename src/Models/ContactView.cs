/*
 * Holds one party's company, name, phone numbers and an address split into province, city,
 * district and street.
 */
namespace Jalrano.Kuaidi.Models
{
    /// <summary>
    /// 收件人、寄件人
    /// </summary>
    public class ContactView
    {
        public string Company { get; set; }
        public string Name { get; set; }
        public string Mobile { get; set; }
        /// <summary>
        /// The waybill tests expect Tel to be printed when Mobile is empty.
        /// </summary>
        public string Tel { get; set; }
        //省
        public string ProvinceName { get; set; }
        //市
        public string CityName { get; set; }
        //区
        public string ExpAreaName { get; set; }
        //详细地址
        public string Address { get; set; }
    }
}
