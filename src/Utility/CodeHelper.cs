/*
 * Turns text into a barcode picture and returns it as a base64 PNG string, ready for embedding in
 * HTML.
 */
using System;
using BarcodeLib;
using SkiaSharp;

namespace Jalrano.Kuaidi.Utility
{
    /// <summary>
    /// 条码
    /// </summary>
    public static class CodeHelper
    {
        //Code 128（自动选择字符集），返回 PNG 的 base64
        public static string GenerateCode(string code, int width, int height)
        {
            return GenerateBarCodeBitmap(TYPE.CODE128, code, width, height);
        }

        //指定类型的条码，返回 PNG 的 base64
        public static string GenerateBarCodeBitmap(TYPE type, string code, int width, int height)
        {
            // The bitmap and its encoded PNG data are both disposed when the method returns, after
            // ToArray has copied the bytes out.
            using var bitmap = new Barcode().Encode(type, code, width, height);
            using var png = bitmap.Encode(SKEncodedImageFormat.Png, 100);
            return Convert.ToBase64String(png.ToArray());
        }
    }
}
