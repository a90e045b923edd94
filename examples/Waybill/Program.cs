/*
 * Builds one sample order and a YTO order response in memory, renders them into waybill HTML with
 * BillCodePrint, and writes that HTML to the file path given as the first command-line argument.
 */
using System.Collections.Generic;
using System.IO;
using Jalrano.Kuaidi.Models;
using Jalrano.Kuaidi.Yto.HtmlPrint;
using Jalrano.Kuaidi.Yto.Models;

// 用一个订单和圆通的返回生成面单，写入第一个参数给出的文件
var order = new OrderInfoView
{
    Commodity = new List<CommodityView> { new CommodityView { GoodsName = "全瓷牙冠 x2" } },
    Receiver = new ContactView { Company = "示例诊所", Name = "李娜", Mobile = "13700000003", ProvinceName = "江苏省", CityName = "南京市", ExpAreaName = "鼓楼区", Address = "中山路3号" },
    Sender = new ContactView { Company = "示例技工所", Name = "陈强", Tel = "02500000004", ProvinceName = "上海", CityName = "上海市", ExpAreaName = "示例区", Address = "示例路4号" }
};
// MailNo is what the waybill's barcodes encode, and ShortAddress is printed as the sorting code.
var response = new YTOResponseView { MailNo = "YT3100000000004", DistributeInfo = new DistributeInfoView { ShortAddress = "210-004-01-000" } };
File.WriteAllText(args[0], new BillCodePrint().CreateHtml(order, response));
