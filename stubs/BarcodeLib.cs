// Stand-in for BarcodeLib's LinearWinForm (not served by any registry here): only the members Form1
// calls, drawing through ZXing.Net's BarcodeWriter.
using System.Drawing;

namespace BarcodeLib.Barcode.WinForms
{
    public class LinearWinForm
    {
        public ZXing.BarcodeFormat Type { get; set; }
        public string Data { get; set; }
        public int BarcodeWidth { get; set; }
        public int BarcodeHeight { get; set; }

        public Bitmap drawBarcode()
        {
            var writer = new ZXing.BarcodeWriter { Format = Type };
            writer.Options = new ZXing.Common.EncodingOptions { Width = BarcodeWidth, Height = BarcodeHeight, Margin = 0 };
            return writer.Write(Data);
        }
    }
}
