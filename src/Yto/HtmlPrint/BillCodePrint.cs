/*
 * Builds the HTML for a printable waybill label by filling {{Name}} placeholders in one of two
 * fixed HTML templates held as string fields. The parameterless CreateHtml fills the first
 * template with constant sample values. The overload takes an order and a carrier response,
 * derives names, phones, joined addresses, the first goods name and the sort code, HTML-encodes
 * them and fills the second template. Both overloads render the waybill number twice as a barcode
 * at two sizes and embed the results as base64 data URIs. The shown methods never modify the
 * template fields, so calls do not affect one another.
 */
using System;
using System.Linq;
using System.Net;
using BarcodeLib;
using Jalrano.Kuaidi.Models;
using Jalrano.Kuaidi.Utility;
using Jalrano.Kuaidi.Yto.Models;

namespace Jalrano.Kuaidi.Yto.HtmlPrint
{
    /// <summary>
    /// 圆通
    /// </summary>
    public class BillCodePrint
    {
        /// <summary>
        /// Produces a sample label from constants, with no order input. The values go into the
        /// template without HTML encoding, so any markup characters in them would be read as HTML
        /// rather than printed as text.
        /// </summary>
        public string CreateHtml()
        {
            string OrderDetails = "合成树脂牙*三层色合成树脂牙,后牙,21色, 28O,8x1";
            // Sample sort code, printed in the large xx8 row that sits directly under the mark row
            // of the first template.
            string DistributionCenter = "330-811-00-000";
            //收件人姓名
            string ReceiverUserName = "王明";
            //收件人手机号
            string ReceiverUserPhone = "13800000001";
            //收件人详细地址
            string ReceiverAddressDetailed = "上海上海市示例区示例路1号";

            //寄件人姓名
            string SenderUserName = "赵刚";
            //寄件人手机号
            string SenderUserPhone = "02100000002";
            //寄件人详细地址
            string SenderAddressDetailed = "上海上海市示例区示例路2号";
            //运单编号
            string BillCode = "YT2093580452322";

            // Two renderings of the same number: 280x40 for the main barcode row and 160x28 for
            // the lower stub. The template's img tags then draw them at 270x56 and 176x30, so the
            // browser rescales both. The template declares them as data:image/gif;base64, so each
            // result is used as bare base64 text.
            string BillCodebase64_280 = CodeHelper.GenerateCode(BillCode, 280, 40);
            string BillCodebase64_160 = CodeHelper.GenerateCode(BillCode, 160, 28);
            // Takes the template reference only. string.Replace returns a new string on every
            // call, so the DefualtHtml field itself stays unchanged and the next call starts again
            // from the clean template.
            var html = DefualtHtml;
            // string.Replace swaps every occurrence, not just the first. The receiver and sender
            // placeholders appear in both halves of the label, so one call fills both copies.
            html = html.Replace("{{ReceiverUserName}}", ReceiverUserName);
            html = html.Replace("{{ReceiverUserPhone}}", ReceiverUserPhone);
            html = html.Replace("{{ReceiverAddressDetailed}}", ReceiverAddressDetailed);
            html = html.Replace("{{SenderUserName}}", SenderUserName);
            html = html.Replace("{{SenderUserPhone}}", SenderUserPhone);
            html = html.Replace("{{SenderAddressDetailed}}", SenderAddressDetailed);
            html = html.Replace("{{DistributionCenter}}", DistributionCenter);
            html = html.Replace("{{OrderDetails}}", OrderDetails);
            // "{{BillCode}}" cannot match inside "{{BillCodebase64_280}}", because the text after
            // BillCode differs before the closing braces. So this call may run before or after the
            // two barcode replacements.
            html = html.Replace("{{BillCode}}", BillCode);
            // The base64 text lands inside an img src attribute right after "base64,". Line breaks
            // or a data-URI prefix in it would break the image.
            html = html.Replace("{{BillCodebase64_280}}", BillCodebase64_280);
            html = html.Replace("{{BillCodebase64_160}}", BillCodebase64_160);
            return html;
        }

        /// <summary>
        /// Builds the label from a real order and the carrier's reply. order.Receiver, order.Sender
        /// and response.DistributeInfo are dereferenced without checks, so each must be non-null or
        /// a NullReferenceException is thrown. order.Commodity may be null.
        /// </summary>
        public string CreateHtml(OrderInfoView order, YTOResponseView response)
        {
            // The mail number from the response is used three ways: as the printed number, as the
            // content of both barcodes, and (after encoding) as visible text under each barcode.
            var billCode = response.MailNo;
            var OrderDetails = "";
            // The ?. operator turns a null Commodity list into null, and FirstOrDefault returns
            // null for an empty list. In either case OrderDetails stays the empty string. Only the
            // first item's GoodsName is shown; any further items are not printed.
            var commodity = order.Commodity?.FirstOrDefault();
            if (commodity != null)
            {
                OrderDetails = commodity.GoodsName;
            }

            // Short sort address from the carrier response, printed in the large bold f28 row at
            // the top of the second template.
            string DistributionCenter = response.DistributeInfo.ShortAddress;
            //收件人姓名
            string ReceiverCompany = order.Receiver.Company;
            // For the receiver, the phone falls back to Tel when Mobile is null or empty; for
            // example Mobile "" and Tel "021-1" gives "021-1". The address joins province, city,
            // area and street with single spaces. String.Join treats a null part as empty, so a
            // missing area yields two adjacent spaces, as in "P C  Street".
            string ReceiverUserName = order.Receiver.Name;
            //收件人手机号
            string ReceiverUserPhone = (string.IsNullOrEmpty(order.Receiver.Mobile) ? order.Receiver.Tel : order.Receiver.Mobile);
            //收件人详细地址
            string ReceiverAddressDetailed = string.Join(" ", order.Receiver.ProvinceName, order.Receiver.CityName, order.Receiver.ExpAreaName, order.Receiver.Address);
            // The sender fields follow the same rules as the receiver: Mobile is preferred over
            // Tel, and the four address parts are joined with spaces.
            string SenderCompany = order.Sender.Company;
            //寄件人姓名
            string SenderUserName = order.Sender.Name;
            //寄件人手机号
            string SenderUserPhone = (string.IsNullOrEmpty(order.Sender.Mobile) ? order.Sender.Tel : order.Sender.Mobile);
            //寄件人详细地址
            string SenderAddressDetailed = string.Join(" ", order.Sender.ProvinceName, order.Sender.CityName, order.Sender.ExpAreaName, order.Sender.Address);

            // Both barcodes are Code 128 set A from BarcodeLib. The 280x40 image matches the
            // 280x40 img tag in the template, so it is shown at its own size. The template labels
            // both as image/png.
            string BillCodebase64_280 = CodeHelper.GenerateBarCodeBitmap(TYPE.CODE128A, billCode, 280, 40);
            // The smaller barcode is drawn 220 pixels wide, but the template's img tag sets width
            // 160 and height 28. The browser therefore compresses it horizontally to fit the stub
            // row.
            string BillCodebase64_160 = CodeHelper.GenerateBarCodeBitmap(TYPE.CODE128A, billCode, 220, 28);
            // As in the other overload, only the reference is taken. Each Replace yields a new
            // string, so DefualtHtml2 is left intact for later calls.
            var html = DefualtHtml2;
            // Each text value is HTML-encoded, so characters such as < and & in names or addresses
            // print literally. If a value is null, HtmlEncode returns it unchanged and Replace
            // with a null replacement removes the placeholder, so a missing field prints as blank.
            html = html.Replace("{{ReceiverUserName}}", WebUtility.HtmlEncode(ReceiverUserName));
            html = html.Replace("{{ReceiverUserPhone}}", WebUtility.HtmlEncode(ReceiverUserPhone));
            html = html.Replace("{{ReceiverAddressDetailed}}", WebUtility.HtmlEncode(ReceiverAddressDetailed));
            html = html.Replace("{{SenderUserName}}", WebUtility.HtmlEncode(SenderUserName));
            html = html.Replace("{{SenderUserPhone}}", WebUtility.HtmlEncode(SenderUserPhone));
            html = html.Replace("{{SenderAddressDetailed}}", WebUtility.HtmlEncode(SenderAddressDetailed));
            // The sort code is encoded like the other text fields before it goes into its table
            // cell.
            html = html.Replace("{{DistributionCenter}}", WebUtility.HtmlEncode(DistributionCenter));
            // OrderDetails is the first goods name or the empty string. The template clips it to a
            // 181x65 box with overflow hidden, so long names are cut off.
            html = html.Replace("{{OrderDetails}}", WebUtility.HtmlEncode(OrderDetails));
            // The mail number is encoded for display only. The barcode images were generated from
            // the raw, unencoded value.
            html = html.Replace("{{BillCode}}", WebUtility.HtmlEncode(billCode));
            // The barcode strings are inserted without encoding. Base64 text contains only
            // letters, digits, +, / and =, which HtmlEncode would leave unchanged anyway.
            html = html.Replace("{{BillCodebase64_280}}", BillCodebase64_280);
            html = html.Replace("{{BillCodebase64_160}}", BillCodebase64_160);
            // The result is a complete HTML document string; the caller decides how to show or
            // print it.
            return html;
        }

        #region DefualtHtml

        /// <summary>
        /// First label template, a 375px-wide stack of fixed-layout tables. It contains a logo row,
        /// a mark row, the sort-code row, receiver and sender cells beside a service box, the large
        /// barcode with its number, and a signature notice. A second stub repeats the logo, the
        /// small barcode, both addresses and a quantity and weight line. Images are inline data
        /// URIs, so the page needs no external files. The -webkit media block scales the notice
        /// text only in WebKit-based renderers.
        /// </summary>
        string DefualtHtml = @"<html><head><title>ZTO</title><meta charset=""UTF-8"" />
    <style>
            * {
                margin: 0;
                padding: 0;
                font-family: ""微软雅黑"";
                -webkit-text-size-adjust: none;
            }
            .print_paper {
                border: none;
                border-collapse: collapse;
                width: 375px;
                margin-top: -1px;
                table-layout: fixed;
            }
            .print_paper td {
                border: solid #000 1px;
                padding: 0 5px;
                overflow: hidden;
            }
            .table_first {
                margin-top: 0;
            }
            .print_paper .x1 {
                font-size: 12pt;
                font-family: ""微软雅黑"";
            }
            .print_paper .x4 {
                font-size: 22pt;
                font-weight: bold;
                font-family: ""微软雅黑"";
                text-align: left;
            }
            .print_paper .xx8 {
                font-size: 16pt;
                text-align: left;
                font-family: ""微软雅黑"";
            }
            .print_paper .xx10 {
                font-size: 9pt;
                font-weight: bold;
                font-family: ""微软雅黑"";
                text-align: left;
            }
            .print_paper .xx12 {
                font-size: 8pt;
                text-align: center;
                font-family: ""微软雅黑"";
            }
            .print_paper .xx14 {
                font-size: 8pt;
                text-align: left;
                font-family: ""微软雅黑"";
            }
            .print_paper .xx15 {
                font-size: 8pt;
                text-align: center;
                font-family: ""微软雅黑"";
            }
            .print_paper .xx16 {
                font-size: 6pt;
                text-align: left;
                font-family: ""微软雅黑"";
            }
            .print_paper .xx17 {
                font-size: 8pt;
                font-family: ""微软雅黑"";
                text-align: left;
            }
            .print_paper .xx18 {
                font-size: 8pt;
                font-weight: bold;
                font-family: ""微软雅黑"";
                text-align: right;
            }
            .no_border {
                width: 100%;
                height: 100%;
            }
            .no_border td {
                border: none;
                vertical-align: top;
            }
            .print_paper .fwb {
                font-weight: bold;
            }
            .print_paper .f24 {
                font-family: ""Arial"";
                font-size: 24pt;
            }
            .print_paper .p0 {
                padding: 0;
            }
            .print_paper .ovh {
                overflow: hidden;
            }
            .print_paper .ov {
                overflow: visible;
            }
            .wa {
                width: 100%;
            }
            .h30 {
                height: 18.9px;
                border-bottom: 1px solid #000;
                width: 91px;
            }
            .h31 {
                height: 94.5px;
                width: 80px;
                font-size: 7pt;
                font-family: ""微软雅黑"";
            }
            .vt {
                vertical-align: top;
            }
            @media screen and (-webkit-min-device-pixel-ratio: 0) {
                .guge {
                    word-spacing: 0;
                    letter-spacing: 0;
                    line-height: 20px;
                    font-size: 12px;
                    height: 72px;
                    margin-top: -19px;
                    -webkit-transform-origin-x: 0;
                    -webkit-transform: scaleX(0.70);
                    -webkit-transform: scaleY(0.65);
                }
            }
    </style>

</head><body>
<table class=""print_paper  table_first"" height=""34"">
    <tbody>
    <tr>
        <td style=""padding: 0;"">
            <table class=""no_border"">
                <tbody>
                <tr>
                    <td style=""vertical-align: middle;padding: 0;"" width=""113.4"">
                        <img class=""logo"" height=""22.7"" width=""98.3"" src=""data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAKAAAAAgCAMAAACioYPHAAAAGXRFWHRTb2Z0d2FyZQBBZG9iZSBJbWFnZVJlYWR5ccllPAAAABhQTFRF2OjwDlWkqtLkYqjPJp/ThcTfO323////8BxFMwAABGBJREFUeNrMWItuIyEMNHbs/f8/PntsnptNe6dWOqQmARZ2GL+G0vWfN/qdbbmZLl1h/7PZmvcv7U9oQz8XCp7HiDSjFaDK91tsSBwrlN+d0ZZ3okfx0RJdi26AoIu9qY9o/MDBfB2xz1l8CNHcndq9PQKkOOuKdrcIWRx+Egi4PqjOCF6eWIS3txFACI4yENC6y9lMH5ofe2+1DXU7drZM8uwB1wE2cbqMO69M4mstX5TnFD9KGCYG40Npes0d3+vbTR+tgBe4G+RL0yyJkNPCHLjLwuE3aQWQHq5BnwjkbzflfkqwDq6clDDYRUEOgdP+QeHxfJwHg86Yx8aEMIIkvCaH5orXXzRZnO26YucMT82jU0AnrQ9Jg3H8zIBQrAjAcEHDn9tYJ8DRBkLuI93h+E1vdGmJDQaGHssaAGVlUAsg5nGKXBEAFXEieOhtHtSBbwztjiZFWa3kmuQFWBFJDXiDPMdqYXF3wArXOMtmdq58pBUelvnhBCh3fLSFKu1xu/X1nQuCIoJHw6zWUQu1yoqI90wyFi5o0wVPgO/wvRaORm9JT3PWbnGmk5Ylt+WL3L+QkgN7JmRYwH+Cakoz01f4viDQdx0DVGQsJaOMeaFYIJ/YNCaSdiXc/nr/oVVrLJd/hY/3eqGjkhwVspuNsHNQwhnLGA2QF4xrvWLYTNySzoo5ZKp4knL58qZ5nhU1L9UNOe0AuIwQc8Vyy6VcKZfSdulhsLAPqEaZyFP4koHaaFRB3QCO/LLh2w3cu3cPWDmvLDizgnCsJ3MrsHBVvax4GEwcAIAzsaOk2pM+4+sh0KNCt8q2PKCbo+hxbDuEht2kCHUHs1MzfcY3E/jevT1wHeJq0qm0B3dovIzRo86Z7cFeyfQzvoNAWjPOSqksiEvCdPwI9JAK1bQG03ltiB7icxBY6CO+q4sB2vt0PkC/K/kf8cmrvGEEeg7o3n/x795JJr5zUgUhOjVzDfQ8nV3RJwLpH5itNd2vacHnafNQ9nrmkJ51tvk+LYhArwThRrImE6c6hryIhdIKEVVBim+tC0S4J9cafJcPantodujlRbtsjUd0YFcoZwfIqV0oU084fUBmiuhMRcDImUjdBv2H26B4lpIgq6KYnvClED8igG5imjatViUr6wIyHl81knIgxYy1nJIWClrq1hJKl+vq0MswvdP6jwQu2mZIabrhIzizlJShUoZmNCRt4OGWjEbZgFAzEOncUzqHlC8+Eqh8q2JYsNzoeIsCKRoY5bZotLrHZyrgUYotM3alDmndJ9Pi+NZNITwTeIvEyLtOneqp1aT/SEHFYGiOAKjlpT0v/OrfeRnJBMK5DeUtmve7yK11J3uXCUK40E1LulTn7kDQLVYswMIMF0iPa70qhv7ClSQsTEF0Wl/6cX+uBGSBwtnztq5WSqXu855kDJqmP+EAkXUk5AtcMJ7Dfx9yp58F6IQWqXT/z1TqCeqJmLY6Rn3+OmZ+8b9bP9f+CDAArxpZlkAmC74AAAAASUVORK5CYII=""
                             alt="""">
                        </td>
                    <td style=""vertical-align: middle;"">
                        &nbsp;
                        </td>
                    <td style=""vertical-align: middle;text-align: right;"" class=""x1"">
                        
                        </td>
                    </tr>
                    </tbody>
            </table>
            </td>
        </tr>
        </tbody>
</table>
<table class=""print_paper"">
    <tbody>
    <tr>
        <td style=""padding: 0;""  width=""370.5"" height=""56.7""  class=""x4"">
            {{Mark}}
            </td>
        </tr>
        </tbody>
</table>
<table class=""print_paper"" height=""37.8"">
<tbody>
    <tr>
        <td style=""padding: 0;"" class=""xx8"">
            {{DistributionCenter}}
            </td>
        </tr>
        </tbody>
</table>
<table class=""print_paper"" style=""position: relative"">
    <tbody>
    <tr>
        <td style=""padding: 0;"" width=""19"" height=""68"" class=""xx15"">
            收<br>件
            </td>
        <td width=""261"" class=""xx10"">
            <div style=""height: 66px;overflow: hidden;"">
        {{ReceiverCompany}} {{ReceiverUserName}}&nbsp;{{ReceiverUserPhone}}<br>{{ReceiverAddressDetailed}}</div>
            </td>
        <td class=""vt"" style=""padding: 0;"" rowspan=""2"">
            <div class=""wa h30 xx12"">
                服务</div>
            <div class=""wa h31"">
                <div style=""display: none"">
        代收金额：￥元</div>
                <div style=""display: none"">
        声明价值：￥${InsureAmount}元</div>
付款方式：{{SendingMethod}}<br>
计费重量：{{BillingWeight}}</div>
            </td>
        </tr>
    <tr>
        <td style=""padding: 0;"" width=""19"" height=""54"" class=""xx15"">寄件</td>
        <td width=""261"" class=""xx14"">
            <div style=""height: 44px;overflow: hidden;"">
        {{SenderCompany}} {{SenderUserName}}&nbsp;{{SenderUserPhone}}<br>{{SenderAddressDetailed}}</div>
            </td>
        </tr>
        </tbody>
</table>
<table class=""print_paper"" height=""94.5"">
<tbody>
    <tr>
        <td style=""text-align: center;padding: 0;"">
            <img height=""56"" width=""270"" src=""data:image/gif;base64,{{BillCodebase64_280}}"">
            <br>
            {{BillCode}}</td>
        </tr>
        </tbody>
</table>
<table class=""print_paper"">
    <tbody>
    <tr>
        <td width=""238"" style=""padding: 0;"" class=""xx16"" height=""71.8"">
            <div class=""guge"">
        快件送达收件人地址，经收件人或收件人（寄件人）允许的代收人签字，视为送达。您的签字代表您已验收此包裹，并已确认商品信息无误、包装完好、没有划痕、破损等表面质量问题。</div>
            </td>
        <td width=""132.3"" style=""padding: 0;"" class=""xx17"" height=""71.8"">
            签收人：<br>
<br>
时间:</td>
        </tr>
        </tbody>
</table>
<table class=""print_paper  table_first"">
    <tbody><tr>
        <td style=""padding: 0;"">
            <table class=""no_border"">
                <tbody>
                <tr>
                    <td style=""vertical-align: middle; padding: 0;"" width=""113.4"" height=""55"">
                        <img class=""logo"" height=""22"" width=""98.3"" src=""data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAKAAAAAgCAMAAACioYPHAAAAGXRFWHRTb2Z0d2FyZQBBZG9iZSBJbWFnZVJlYWR5ccllPAAAABhQTFRF2OjwDlWkqtLkYqjPJp/ThcTfO323////8BxFMwAABGBJREFUeNrMWItuIyEMNHbs/f8/PntsnptNe6dWOqQmARZ2GL+G0vWfN/qdbbmZLl1h/7PZmvcv7U9oQz8XCp7HiDSjFaDK91tsSBwrlN+d0ZZ3okfx0RJdi26AoIu9qY9o/MDBfB2xz1l8CNHcndq9PQKkOOuKdrcIWRx+Egi4PqjOCF6eWIS3txFACI4yENC6y9lMH5ofe2+1DXU7drZM8uwB1wE2cbqMO69M4mstX5TnFD9KGCYG40Npes0d3+vbTR+tgBe4G+RL0yyJkNPCHLjLwuE3aQWQHq5BnwjkbzflfkqwDq6clDDYRUEOgdP+QeHxfJwHg86Yx8aEMIIkvCaH5orXXzRZnO26YucMT82jU0AnrQ9Jg3H8zIBQrAjAcEHDn9tYJ8DRBkLuI93h+E1vdGmJDQaGHssaAGVlUAsg5nGKXBEAFXEieOhtHtSBbwztjiZFWa3kmuQFWBFJDXiDPMdqYXF3wArXOMtmdq58pBUelvnhBCh3fLSFKu1xu/X1nQuCIoJHw6zWUQu1yoqI90wyFi5o0wVPgO/wvRaORm9JT3PWbnGmk5Ylt+WL3L+QkgN7JmRYwH+Cakoz01f4viDQdx0DVGQsJaOMeaFYIJ/YNCaSdiXc/nr/oVVrLJd/hY/3eqGjkhwVspuNsHNQwhnLGA2QF4xrvWLYTNySzoo5ZKp4knL58qZ5nhU1L9UNOe0AuIwQc8Vyy6VcKZfSdulhsLAPqEaZyFP4koHaaFRB3QCO/LLh2w3cu3cPWDmvLDizgnCsJ3MrsHBVvax4GEwcAIAzsaOk2pM+4+sh0KNCt8q2PKCbo+hxbDuEht2kCHUHs1MzfcY3E/jevT1wHeJq0qm0B3dovIzRo86Z7cFeyfQzvoNAWjPOSqksiEvCdPwI9JAK1bQG03ltiB7icxBY6CO+q4sB2vt0PkC/K/kf8cmrvGEEeg7o3n/x795JJr5zUgUhOjVzDfQ8nV3RJwLpH5itNd2vacHnafNQ9nrmkJ51tvk+LYhArwThRrImE6c6hryIhdIKEVVBim+tC0S4J9cafJcPantodujlRbtsjUd0YFcoZwfIqV0oU084fUBmiuhMRcDImUjdBv2H26B4lpIgq6KYnvClED8igG5imjatViUr6wIyHl81knIgxYy1nJIWClrq1hJKl+vq0MswvdP6jwQu2mZIabrhIzizlJShUoZmNCRt4OGWjEbZgFAzEOncUzqHlC8+Eqh8q2JYsNzoeIsCKRoY5bZotLrHZyrgUYotM3alDmndJ9Pi+NZNITwTeIvEyLtOneqp1aT/SEHFYGiOAKjlpT0v/OrfeRnJBMK5DeUtmve7yK11J3uXCUK40E1LulTn7kDQLVYswMIMF0iPa70qhv7ClSQsTEF0Wl/6cX+uBGSBwtnztq5WSqXu855kDJqmP+EAkXUk5AtcMJ7Dfx9yp58F6IQWqXT/z1TqCeqJmLY6Rn3+OmZ+8b9bP9f+CDAArxpZlkAmC74AAAAASUVORK5CYII=""
                             alt="""">
                        </td>
                    <td style=""vertical-align: middle;padding: 0;"" height=""55"">
                        &nbsp;
                        </td>
                    <td style=""vertical-align: middle;text-align:center;padding: 0;"" height=""55"" width=""257"">
                        <img height=""30"" width=""176"" src=""data:image/gif;base64,{{BillCodebase64_160}}"">{{BillCode}}</td>
                    </tr>
                    </tbody>
            </table>
            </td>
        </tr>
    </tbody></table>
<table class=""print_paper "">
    <tbody>
    <tr>
        <td style=""padding: 0;"" width=""20"" height=""45"" class=""xx15"">收件</td>
        <td width=""342"" height=""45.5"" class=""xx14"">
            <div style=""height: 44px;overflow: hidden;"">
        {{ReceiverCompany}} {{ReceiverUserName}}&nbsp;{{ReceiverUserPhone}}<br>{{ReceiverAddressDetailed}}</div>
            </td>
        </tr>
    <tr>
        <td style=""padding: 0;"" width=""20"" height=""45"" class=""xx15"">寄件</td>
        <td width=""342"" height=""45.5"" class=""xx14"">
            <div style=""height: 44px;overflow: hidden;"">
        {{SenderCompany}} {{SenderUserName}}&nbsp;{{SenderUserPhone}}<br>{{SenderAddressDetailed}}</div>
            </td>
        </tr>
    <tr>
        <td height=""110"" colspan=""2"" style=""padding: 0;"">
            <table class=""no_border"">
                <tbody>
                <tr>
                    <td style=""padding: 0;"" height=""90%"" width=""370"" class=""xx10"">
                        <div class=""f8"" style=""font-weight: normal;"">
           数量：{{Quantity}} &nbsp;&nbsp;重量：{{BillingWeight}} &nbsp;&nbsp;{{Remark}}</div>
                        </td>
                    </tr>
                <tr>
                    <td style=""padding: 0;"" width=""370"" class=""xx18"">
                        已检视</td>
                    </tr>
                </tbody>
            </table>
            </td>
        </tr>
        </tbody>
</table>

</body></html>";
        #endregion

        #region DefualtHtml2
        /// <summary>
        /// Second label template, used by the order-based overload. From top to bottom it holds a
        /// hidden amount block, the sort code in 28pt, and the 280x40 barcode with its number.
        /// Below that come the sender and receiver rows with signature and date fields, marked 签收联.
        /// A second part has a logo, the 160x28 barcode, the addresses again (marked 收件联) and the
        /// order details cell. Each fixbox div is 253x58 with overflow hidden and break-all
        /// wrapping, so long addresses are cut off rather than stretching the layout.
        /// </summary>
        string DefualtHtml2 = @"<html><head></head><body><font size=""2"">


<!DOCTYPE html>
<html lang=""zh-CN""> <!--100*180,105-->
<head>
    <style>
*{margin:0;padding:0;font-family:""simsun""}
.print_paper{font-size:14px;border:none;border-collapse:collapse;width:375px;margin-top:-1px;table-layout:fixed}
.print_paper td{border:solid #000 1px;padding:0 5px;overflow:hidden}
.table_first{margin-top:0}
.print_paper.x1{font-size:32px;font-weight:bold;text-align:center;letter-spacing:5px;line-height:0.95;font-family: ""Microsoft YaHei""}
.print_paper.x4{font-size:20px;font-weight:bold;font-family:""Microsoft YaHei""}
.print_paper.xx10{font-size:10px}
.print_paper.xx12{font-size:12px;font-weight:bold}
.print_paper.xx14{font-size:14px;font-weight:bold;font-family:""SimHei""}
.print_paper.xx48{font-size:40px;font-weight:bold;text-align:center;font-family: ""Microsoft YaHei""}
.no_border{width:100%;height:100%;font-size:14px}
.no_border td{border:none;vertical-align:top}
.fwb{font-weight:bold}
.f36{font-size:36pt}
.f28{font-size:28pt}
.f14{font-size:14pt}
.b{font-weight:bold}
.f9{font-size:9pt}
.fss{font-family:'SimSun'}
.pt5 { padding-top : 4px !important }
.tc{text-align:center}
.fixbox{height:58px;overflow:hidden;width:253px;word-break:break-all}
</style></head><body>
    <table class=""print_paper table_first"" height=""55"">
        <tr>
            <td>
                <table class=""no_border"">
                    <tr>
                        <td width=""197"" class=""f14 fss pt5"" style=""display: none"">
                            <div class=""b"" style=""display:none"">代收货款</div>
                            <div style=""width:197;display:none""><span class=""f12"">金额：￥${Amount2}元</span></div>
                        </td>
                        <!--<td class=""pt5"" width=""100"" style=""vertical-align:middle;""></td>-->
                        <!--<td></td>-->
                    </tr>
                </table>
            </td>
        </tr>
    </table>
    <table class=""print_paper table_first"" height=""135"">
        <tr height=""70"">
            <td class=""f28 fss b"" colspan=""2"" style=""text-align:center; vertical-align:middle;"">{{DistributionCenter}}</td>
        </tr>
        <tr>
            <td colspan=""2"" class=""xx14"" style=""text-align:center;"">
                <div><img width=""280"" height=""40"" src=""data:image/png;base64,{{BillCodebase64_280}}"" /></div>
                <div>{{BillCode}}</div>
            </td>
        </tr>
    </table>
    <table class=""print_paper"" height=""185"">
        <tr height=""64"">
            <td colspan=""2"">
                  <table class=""no_border"">
                    <tr>
                    <td width=""60"">寄件人:</td>
                    <td><div class=""fixbox"">{{SenderUserName}}{{SenderUserPhone}}{{SenderAddressDetailed}}</div></td>
                </tr>
                </table>
            </td>
            <td rowspan=""3"" width=""20"" style=""vertical-align:middle;text-align:center;"">签<br/>收<br/>联</td>
        </tr>
        <tr height=""64"">
            <td colspan=""2"">
                <table class=""no_border fwb"">
                    <tr>
                    <td width=""60"">收件人：</td>
                    <td><div class=""fixbox"">{{ReceiverUserName}}{{ReceiverUserPhone}}{{ReceiverAddressDetailed}}</div></td>
                </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td width=""160"" style=""vertical-align:top"">收件人/代收人：</td>
            <td style=""vertical-align:top"">签收时间：<br />&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;年&nbsp;&nbsp;&nbsp;&nbsp;月&nbsp;&nbsp;&nbsp;&nbsp;日</td>
        </tr>
    </table>
    <table class=""print_paper"" height=""56"" style=""border-top:5px solid #000;"">
        <tr>
            <td>
                <table class=""no_border"">
                    <tr>
                        <td style=""vertical-align:middle;"">
                            <img class=""logo"" height=""35"" src=""data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAIoAAAAoCAMAAAAWjZKzAAAAGXRFWHRTb2Z0d2FyZQBBZG9iZSBJbWFnZVJlYWR5ccllPAAAABhQTFRF4dTfYjFxsZm56nkuiGKT86VnSQVb////WZAgDwAABCdJREFUeNrEWIty5CAMs7wu/P8f1y+IIWzn2ttumdk2L0DIsnBC/SeNqL++fXtMYoE34dmX6Q+gMFppwn5RJA/eCGUFYg3kPPErePnOENIOjTspkveyQmjHJp1F6J1QniExLDOhqLbItHJ25R9tCGgeLE/TofMNiVTZyCWmLXQQjWomnGvNB0WLscnIZLD/AorMvmU0PJaGTSCd1tMBBaM1nU/HstRvdqYotAuzgtITTTqbVwnVP7rMAYXL6ubqZUEiW0hWKI2msNN1dHj0mMzxNYk1Yy4JPq+Ta0A5A1RmkDMp7QaF9wtJvXGgP7K5LASqaQ+orxusia+AOHIOYOcPwXOMMIDOtT6+IMVX5H2UZ1RagIQiZPCIrgFRDQHOmclSMTXrRAlFJs/n8Dz27EmeTYUotCgVbDLQ1bKu0+LBrnB2WcBYaOLagTKmJs3VKqtU+YlmHwuKJd5DW5GOTXJV+t+gKLSQAsx+bAblTWyeONXHxOIlPDN6cDEmeXx8fAwYeniRAnanx8wcXrPPIOhGaTRQnhsFYjli3bhkOtuz/oS4R1IvYqnJSQNJvQ2qLoMSW8kE0lXbohkTis8V6ao3WZzYTKjLnSYU2VXZ+2CFSoLH5jeSzs+WPjp2C0rYdcnbXPpUXuDMN/IgcqTb3SUj7gNKtRAOVKFWX9jKFwyCrVooKQttSM7lcjeSgkVVsXhXDqfqtwhFNpT4TDEPfswpsbLpFIWTsonDc9m0IQ4wkQliXgm/Nhk5j9Nt1wiFAdABypQ1EopshUuMzTazDs6pczHrTUK5JwwbofllpTcqL7rtY/wcClqFshRSoNtmaLtAZj+cDQ+Muo6Yo5APp96rCcdSAkS7hxfVbkqKZ8zAgQ2KeZY3nU83Qy51n1U1lUZ1Uy6nBUrHlq5FtevOl8TBH+Rbmh9eDpYKxHF6LUxRs0ejAkW2/b7E51Y1ucnyyiZeV8XJOmKVyskBNcLDpmpcLTixWjICfG/O1wEjgCczcWlcKcZ/zSZHKNJKoeEJgLZ5HE/6OHaAjjyaly5nuyoeyQtzO7xiMOJTVeudYGvBsOwLOKFIxRIzDhDO4qnLWd/kgd4L6egtiqwA0T2DdigXZ3K9oC4bQS0SLF958Ch5QG4kkdocnivJjmRdgJOv0EG1eXu+YBQ/maXRtZUNUG1stBibQt7jIUlOMgkntz2rNgeyt2R7Yz4U/jLryRnRpNG6jfkw6t/xFNrgUP4dCrevGuZOlglkm0+uXIYCJOJj82aWRSWhaSeH7VCOqn36krq9fNAIlU2KoZCxliwFOkpKSak3plai0dEiT95yqvenYdhfmgaT92InqN6T9zg/j7zkRfXdn3pIfhfJf3/UAPe/gHIIkrzwo9x3P4BVW4G89OvgTz4L+hu6CL/4M+XPhvuVj6WfAgwAx/B1isMqYE8AAAAASUVORK5CYII="" alt="""">
                        </td>
                        <td class=""xx12"" style=""vertical-align:middle;text-align:center;"">
                            <div><img width=""160"" height=""28"" src=""data:image/png;base64,{{BillCodebase64_160}}"" /></div>
                            <div>{{BillCode}}</div>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
    <table class=""print_paper"" height=""101"">
        <tr height=""50"">
             <td>
                <table class=""no_border"">
                    <tr>
                        <td width=""60"">寄件人：</td>
                        <td><div class=""fixbox"">{{SenderUserName}}{{SenderUserPhone}}{{SenderAddressDetailed}}</div></td>
                    </tr>
                </table>
            </td>
            <td rowspan=""2"" width=""20"" style=""vertical-align:middle;text-align:center;"">收<br/>件<br/>联</td>
        </tr>
        <tr height=""50"">
             <td>
                <table class=""no_border"">
                    <tr>
                        <td width=""60"">收件人：</td>
                        <td><div class=""fixbox"">{{ReceiverUserName}}{{ReceiverUserPhone}}{{ReceiverAddressDetailed}}</div></td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
    <table class=""print_paper"" height=""110"">
        <tr height=""80"">
             <td>
                <table class=""no_border"" style=""margin-top:8px;"">
                    <tr>
                    <td width=""70"">订单详情：</td>
                        <td><div style=""width:181px; height:65px;overflow:hidden;"">
{{OrderDetails}}
                        </div></td>
                    </tr>
                </table>
            </td>
            <td width=""128"" style=""text-align:center;"">
                [二维码]
            </td>
        </tr>
        <tr>
            <td colspan=""2"">
                <div style=""text-align:right;"">已验视</div>
            </td>
        </tr>
    </table>
</body>
</html>
</font></body></html>";
        #endregion
    }
}
