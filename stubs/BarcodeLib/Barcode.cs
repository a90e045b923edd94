// 替身：代替 NuGet 包 BarcodeLib（本机的 NuGet 源不提供它）。
// 只有 CodeHelper 调用的部分：Code 128 编码交给 ZXing.Net，条码模块用 SkiaSharp 画出。
using System.Collections.Generic;
using SkiaSharp;
using ZXing;
using ZXing.OneD;

namespace BarcodeLib
{
    /// <summary>
    /// BarcodeLib's TYPE lists many symbologies; this stub defines only these two Code 128
    /// variants.
    /// </summary>
    public enum TYPE
    {
        CODE128,
        CODE128A
    }

    public class Barcode
    {
        public SKBitmap Encode(TYPE type, string text, int width, int height)
        {
            var hints = new Dictionary<EncodeHintType, object> { { EncodeHintType.MARGIN, 0 } };
            if (type == TYPE.CODE128A)
            {
                hints[EncodeHintType.FORCE_CODE_SET] = "A";
            }
            var matrix = new Code128Writer().encode(text, BarcodeFormat.CODE_128, width, height, hints);
            var bitmap = new SKBitmap(matrix.Width, matrix.Height);
            for (var y = 0; y < matrix.Height; y++)
            {
                for (var x = 0; x < matrix.Width; x++)
                {
                    bitmap.SetPixel(x, y, matrix[x, y] ? SKColors.Black : SKColors.White);
                }
            }
            return bitmap;
        }
    }
}
