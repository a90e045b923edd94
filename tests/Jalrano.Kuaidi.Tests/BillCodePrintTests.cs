/*
 * Renders waybills with BillCodePrint and checks the HTML text and the barcodes it embeds, either
 * for the built-in sample or for a waybill built from an order and a response. Barcodes pulls each
 * non-logo base64 image out of the HTML and decodes it with ZXing, so the tests compare encoded
 * text rather than pixels. Order and Response build fresh objects on each call, so a test can
 * change fields without affecting the others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Jalrano.Kuaidi.Models;
using Jalrano.Kuaidi.Yto.HtmlPrint;
using Jalrano.Kuaidi.Yto.Models;
using SkiaSharp;
using Xunit;
using ZXing;

namespace Jalrano.Kuaidi.Tests
{
    public class BillCodePrintTests
    {
        static OrderInfoView Order()
        {
            return new OrderInfoView
            {
                Commodity = new List<CommodityView> { new CommodityView { GoodsName = "义齿" }, new CommodityView { GoodsName = "牙托" } },
                Receiver = new ContactView { Name = "王明", Mobile = "13800000001", Tel = "02100000001", ProvinceName = "上海", CityName = "上海市", ExpAreaName = "示例区", Address = "示例路1号" },
                Sender = new ContactView { Name = "赵刚", Mobile = "13900000002", ProvinceName = "浙江省", CityName = "杭州市", ExpAreaName = "西湖区", Address = "文三路2号" }
            };
        }

        static YTOResponseView Response()
        {
            return new YTOResponseView { MailNo = "YT8800000000001", DistributeInfo = new DistributeInfoView { ShortAddress = "330-811-00-000" } };
        }

        // 条码图片（非 logo 的 img）解码出的文字
        static List<string> Barcodes(string html)
        {
            // The pattern skips any img tag whose attributes contain logo before the base64 data,
            // and it captures the data up to the closing quote; an image that ZXing cannot read
            // gives null in the list.
            return Regex.Matches(html, @"<img (?:(?!logo)[^>])*base64,([^""]*)""").Select(m =>
            {
                using var bitmap = SKBitmap.Decode(Convert.FromBase64String(m.Groups[1].Value));
                // Only the red channel is taken as gray, one byte per pixel in Gray8 layout; for
                // black and white bars this equals the true luminance.
                var gray = bitmap.Pixels.Select(c => c.Red).ToArray();
                var source = new RGBLuminanceSource(gray, bitmap.Width, bitmap.Height, RGBLuminanceSource.BitmapFormat.Gray8);
                return new BarcodeReaderGeneric().Decode(source)?.Text;
            }).ToList();
        }

        [Fact]
        public void SampleWaybillHasValuesAndTwoBarcodesOfItsBillCode()
        {
            // Called with no arguments, CreateHtml fills in the sample values these asserts check;
            // the leftover-placeholder check shows that both barcode slots were replaced.
            var html = new BillCodePrint().CreateHtml();

            Assert.Contains("王明&nbsp;13800000001<br>上海上海市示例区示例路1号", html);
            Assert.Contains("赵刚&nbsp;02100000002<br>上海上海市示例区示例路2号", html);
            Assert.Contains("330-811-00-000", html);
            Assert.DoesNotContain("{{BillCodebase64_", html);
            Assert.Equal(new[] { "YT2093580452322", "YT2093580452322" }, Barcodes(html));
        }

        [Fact]
        public void OrderWaybillHasOrderAndResponseAndTwoBarcodesOfMailNo()
        {
            var html = new BillCodePrint().CreateHtml(Order(), Response());

            Assert.Contains("赵刚13900000002浙江省 杭州市 西湖区 文三路2号", html);
            Assert.Contains("王明13800000001上海 上海市 示例区 示例路1号", html);
            Assert.Contains("\n义齿\n", html);
            // Only the first commodity is printed, so the second name must be absent.
            Assert.DoesNotContain("牙托", html);
            Assert.Contains(">330-811-00-000<", html);
            Assert.Contains("<div>YT8800000000001</div>", html);
            Assert.DoesNotContain("{{", html);
            Assert.Equal(new[] { "YT8800000000001", "YT8800000000001" }, Barcodes(html));
        }

        [Fact]
        public void OrderFieldsAreHtmlEncoded()
        {
            var order = Order();
            order.Receiver.Name = "<b>王&明</b>";
            order.Commodity[0].GoodsName = "牙<托>";
            var response = Response();
            response.DistributeInfo.ShortAddress = "330\"<811>";

            var html = new BillCodePrint().CreateHtml(order, response);

            // The receiver name, goods name and short address must each come out with <, >, & and
            // double quotes escaped.
            Assert.Contains("&lt;b&gt;王&amp;明&lt;/b&gt;13800000001", html);
            Assert.Contains("牙&lt;托&gt;", html);
            Assert.Contains("330&quot;&lt;811&gt;", html);
            Assert.DoesNotContain("<b>", html);
        }

        [Fact]
        public void EmptyMobileFallsBackToTel()
        {
            var order = Order();
            order.Receiver.Mobile = "";

            var html = new BillCodePrint().CreateHtml(order, Response());

            Assert.Contains("王明02100000001上海", html);
        }

        [Fact]
        public void NoCommodityGivesEmptyOrderDetails()
        {
            var order = Order();
            order.Commodity = null;

            var html = new BillCodePrint().CreateHtml(order, Response());

            // A null Commodity list must still render the order-details cell, only empty.
            Assert.Matches(@"订单详情：</td>\s*<td><div [^>]*>\s*</div>", html);
        }
    }
}
