/*
 * Prints barcode or QR-code labels from the rows of a two-column grid, where the first column is
 * the code and the second is a caption, and keeps the layout settings in a config.ini file next to
 * the assembly. Rows come from a comma- or tab-separated text file, from manual entry, or from the
 * two card-reading paths that call native DLLs. Clicking a row draws a preview into picBarCode.
 * Printing walks the rows in printDocument1_PrintPage, which uses the shared counters _currentRow,
 * _printIndex and _pageIndex to print _printCount copies of each row, one page per copy. A
 * one-second timer can poll the reader and print any rows added since the last job.
 */
using BarcodeLib.Barcode.WinForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using unvell.ReoGrid;
using unvell.ReoGrid.CellTypes;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

namespace dm
{
    /// <summary>
    /// Keeps all layout and print-job state in fields that the control event handlers update and
    /// that the print handler reads, so the order of the handler calls decides which values a page
    /// uses.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// Code of the row last clicked; while it is null or empty, cmb_ITF_SelectedIndexChanged
        /// draws nothing.
        /// </summary>
        private string _barcodeText;
        /// <summary>
        /// Shared with _barcodeWriter; CreateQrCodeImage writes Width and Height into it before
        /// each Write, so the writer always uses the latest requested size.
        /// </summary>
        private EncodingOptions _encodingOptions;
        private BarcodeWriter _barcodeWriter;
        private Color _foreColor;
        private Color _backColor;
        /// <summary>
        /// Horizontal and vertical offsets in millimetres, turned into hundredths of an inch only
        /// when a page is drawn.
        /// </summary>
        private int _offsetX;
        private int _offsetY;
        /// <summary>
        /// Bar size handed to the linear encoder; for QR_CODE, _barHeight is reused as the side of
        /// the square.
        /// </summary>
        private int _barWidth;
        private int _barHeight;
        /// <summary>
        /// Paper size in millimetres, copied from the numeric boxes by their ValueChanged handlers.
        /// </summary>
        private int _paperWidth;
        private int _paperHeight;
        private LinearWinForm _linear;
        /// <summary>
        /// Copies per row, kept in step with nPrintNum (1 to 999).
        /// </summary>
        private int _printCount;
        /// <summary>
        /// Copies of the current row already printed; it goes back to 0 whenever the job moves on
        /// to the next row.
        /// </summary>
        private int _printIndex;
        private Font _font;
        private Font _titleFont;
        private int _fontSize;
        /// <summary>
        /// Every assignment sets this to twice _fontSize; it is the height of one caption line and
        /// of the text band under a QR code.
        /// </summary>
        private int _lineHeight;
        /// <summary>
        /// Pages printed in the current job; it drives the progress bar and the page label.
        /// </summary>
        private int _pageIndex;
        private FontConverter _fontConverter;
        /// <summary>
        /// Index of the next grid row to print; it is kept between polling jobs, so a job only
        /// prints rows added after the last one.
        /// </summary>
        private int _currentRow;
        /// <summary>
        /// Row count taken when a job starts; setting it to 0 makes the print handler report no
        /// more pages.
        /// </summary>
        private int _totalRows;
        /// <summary>
        /// Created on the first polling toggle and reused after that.
        /// </summary>
        private System.Timers.Timer _timer;
        private Cryptography2.CipherUtil _cipher;
        private IContainer components;
        private Button btn_PrintStart;
        private PictureBox picBarCode;
        private ComboBox cmb_ITF;
        private Button btn_PrintPreview;
        private DataGridView dataGridView1;
        private OpenFileDialog OfdMain;
        private NumericUpDown nPrintNum;
        private Label label1;
        private Label label2;
        private Label lbl_Page;
        private ProgressBar pgb;
        private LinkLabel linkLabel1;
        private Label label3;
        private TextBox txtSearch;
        private Label label4;
        private Button button1;
        private TextBox _txtOracleConnectionString;
        private PictureBox pictureWX;
        private PictureBox picture_zfb;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 退出当前用户重新登录ToolStripMenuItem;
        private GroupBox groupBox1;
        private TextBox txtPrintTask;
        private Button button2;
        private Button btn_Settings;
        private Label label6;
        private Label label7;
        private ComboBox cmb_PrinterNames;
        private Label label5;
        private NumericUpDown numericUd_PrintDensity;
        private Label label9;
        private NumericUpDown numericUd_mmFeedRate;
        private Button btnView;
        private TextBox txtFileDir;
        private TextBox txtFileName;
        private Label label10;
        private Label label11;
        private Label label8;
        private Label label12;
        private GroupBox groupBox2;
        private NumericUpDown numericUd_PageHeight;
        private Button button4;
        private Button button5;
        private NumericUpDown numericUd_PageWidth;
        private Button btnCancelPrint;
        private Label label14;
        private Label label16;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private Button btnClearPrintData;
        private ComboBox cmb_FontFamily;
        private NumericUpDown numericUd_VerticalOffset;
        private NumericUpDown numericUd_HorizontalOffset;
        private Label label17;
        private Label label15;
        private TextBox txtActionDesc;
        private Button btnAdd;
        private TextBox txtPrintDate1;
        private CheckBox chk_AutoAdjust;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private TextBox txtOracleConnectionString;
        private Button button3;
        private Label label18;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage4;
        private Label label13;
        private Label label20;
        private TextBox txtPrintExtendText1;
        private PictureBox QRcode_img;
        private Button button7;
        private Label label19;
        private Label label21;
        private NumericUpDown txtX;
        private NumericUpDown txtY;
        private Label label22;
        private Label label23;
        private NumericUpDown txtW;
        private NumericUpDown txtH;
        private TextBox textBox1;
        private ReoGridControl reoGridControl1;
        private Button button8;
        private TextBox textBox2;
        private TextBox textBox3;
        private GroupBox groupBox6;
        private GroupBox groupBox5;
        private GroupBox groupBox8;
        private Panel panel2;
        private GroupBox groupBox9;
        private ComboBox cmb_fontStyle;
        private Label label32;
        private Label label24;
        private Label label25;
        private CheckBox chk_ScriptMode;
        private Label label26;
        private RadioButton rb_2in;
        private RadioButton rb_3in;
        private RadioButton rb_58mm;
        private RadioButton rb_80mm;
        private TabControl tabControl3;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private Button btnFastPrint;
        private OpenFileDialog openFileDialog_pos;
        private TextBox txtImgCodeView;
        private Label label38;
        private Button btnOpenFeiPos;
        private CheckBox chk_NoPrint;
        private Button btn_OpenCashier;
        private Label label27;
        private Label label35;
        private PictureBox picHardwarePrint;
        private Label label34;
        private GroupBox groupBox11;
        private Button btnPosBack;
        private Button btn_OpenPos;
        private Button button9;
        private RadioButton rbReceipt;
        private RadioButton rbQrCode;
        private RadioButton rbKLC;
        private TextBox textSpan;
        private TextBox textKey;
        private GroupBox groupBox13;
        private Button btnPosHistory;
        private PictureBox pictureBox1;
        private Button btnLog;
        private Panel panelPos2;
        private Label label33;
        private Button button10;
        private GroupBox groupBox12;
        private CheckBox chkCutter;
        private RadioButton rbReceiptNotPrice;
        private RadioButton rbReceiptNoQC;
        private RadioButton rbReceiptBackGroungImg;
        private Button btn_UsePrint;
        private CheckBox chk_IdCard;
        private Button btnReadIdCard;
        private Button btnReadSocialCard;
        private Button btnStartPolling;

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")] // 写入ini的api函数
        private static extern long writeprivateprofilestring(string lpApplicationName, string lpKeyName, string lpString, string lpFileName); // 写入ini
        /// <summary>
        /// Form1_Load calls this through a lambda with a 255-character buffer, so a longer stored
        /// value comes back cut short.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")] // 读取ini的api函数
        private static extern Int32 getprivateprofilestring(string lpApplicationName, string lpKeyName, string lpDefault, StringBuilder lpReturnString, Int32 nSize, string lpFileName); // 读取ini

        /// <summary>
        /// ReadSocialCard_Click treats a return of 0 as success and splits outInfo on '|'.
        /// </summary>
        [DllImport("SSCardDriver.dll", EntryPoint = "iReadCardBas", CharSet = CharSet.Ansi)]
        public extern static int iReadCardBas(int iType, StringBuilder outInfo);

        public Form1()
        {
            this.InitializeComponent();
        }

        private static string EncodeText(string text)
        {
            return null;
        }

        private string GetMachineCode()
        {
            return null;
        }

        private string GetVersionInfo()
        {
            System.Reflection.Assembly asm = typeof(Form1).Assembly;
            return ((System.Reflection.AssemblyProductAttribute)Attribute.GetCustomAttribute(asm, typeof(System.Reflection.AssemblyProductAttribute))).Product + " v" + asm.GetName().Version;
        }

        /// <summary>
        /// Order matters here. The font lists and the printer list are filled before the saved
        /// values are selected, because SelectedItem can only pick an item already in the list.
        /// Setting each numeric Value runs its ValueChanged handler, which copies the value into
        /// its field and rebuilds the PaperSize. int.Parse throws on non-numeric ini text. A value
        /// outside a control's Minimum or Maximum throws ArgumentOutOfRangeException; the offsets
        /// and nPrintNum use their own limits.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.Text = GetVersionInfo();
            _linear = new LinearWinForm();
            _encodingOptions = new QrCodeEncodingOptions { CharacterSet = "UTF-8" };
            _barcodeWriter = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = _encodingOptions };
            _foreColor = Color.Black;
            _backColor = Color.White;
            // The path is built from the assembly location, not the working directory, so settings
            // follow the program.
            string ini = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(Form1).Assembly.Location), "config.ini");
            // When the key is missing, the API copies def into the buffer, so the lambda returns
            // the default.
            Func<string, string, string> read = (key, def) =>
            {
                StringBuilder value = new StringBuilder(255);
                getprivateprofilestring("Print", key, def, value, value.Capacity, ini);
                return value.ToString();
            };
            foreach (FontFamily family in FontFamily.Families)
            {
                cmb_FontFamily.Items.Add(family.Name);
            }
            cmb_fontStyle.Items.AddRange(Enum.GetNames(typeof(FontStyle)));
            LoadPrinters();
            // The default is the current selection, which LoadPrinters set to the system default
            // printer.
            cmb_PrinterNames.SelectedItem = read("PrinterName", cmb_PrinterNames.Text);
            numericUd_PageHeight.Value = int.Parse(read("PaperHeight", "40"));
            numericUd_PageWidth.Value = int.Parse(read("PaperWidth", "60"));
            numericUd_HorizontalOffset.Value = int.Parse(read("OffsetX", "0"));
            numericUd_VerticalOffset.Value = int.Parse(read("OffsetY", "0"));
            txtW.Value = _barWidth = int.Parse(read("BarWidth", "200"));
            txtH.Value = _barHeight = int.Parse(read("BarHeight", "80"));
            _fontSize = int.Parse(read("FontSize", "9"));
            // For example, a font size of 9 gives a line height of 18.
            _lineHeight = _fontSize * 2;
            // This uses the form's font family and the regular style. It is replaced as soon as
            // both font combos have a selection, in cmb_FontFamily_SelectedIndexChanged.
            _font = new Font(this.Font.FontFamily, _fontSize);
            cmb_fontStyle.SelectedItem = read("FontStyle", "Regular");
            cmb_FontFamily.SelectedItem = read("FontFamily", _font.FontFamily.Name);
            // Selecting index 0 first means CODE_128 stays selected if the saved type is not in
            // the list. _barcodeText is still null here, so the redraw this triggers returns at
            // once.
            cmb_ITF.SelectedIndex = 0;
            cmb_ITF.SelectedItem = read("BarcodeType", "CODE_128");
            nPrintNum.Value = _printCount = int.Parse(read("PrintNum", "1"));
        }

        /// <summary>
        /// The selected combo text is parsed into the BarcodeFormat enum; text that names no member
        /// makes Enum.Parse throw ArgumentException. cmb_ITF_SelectedIndexChanged catches it, but
        /// the print handler lets it propagate.
        /// </summary>
        private Bitmap CreateBarCodeImage(string str_BarCode, string str_ImageFile)
        {
            _linear.Type = (BarcodeFormat)Enum.Parse(typeof(BarcodeFormat), cmb_ITF.Text);
            _linear.Data = str_BarCode;
            _linear.BarcodeWidth = _barWidth;
            _linear.BarcodeHeight = _barHeight;
            Bitmap bmp = _linear.drawBarcode();
            // The PNG is only saved when a path is given; both callers pass null.
            if (!string.IsNullOrEmpty(str_ImageFile))
            {
                bmp.Save(str_ImageFile, ImageFormat.Png);
            }
            return bmp;
        }

        /// <summary>
        /// Only the family of _font is used, with the default style. Lines are split on '\n' only,
        /// so with "\r\n" endings each line keeps its '\r'. The width is the widest measured line,
        /// at least 1 pixel; the height is lineHigh times the line count. For example, two lines at
        /// a line height of 18 give a 36-pixel-high image. An empty string gives one empty line of
        /// width 1.
        /// </summary>
        private Bitmap CreateTextImage(string intext, float size, float lineHigh)
        {
            string[] lines = intext.Split('\n');
            using (Font font = new Font(_font.FontFamily, size))
            using (Graphics measure = Graphics.FromImage(new Bitmap(1, 1)))
            {
                float width = 1;
                foreach (string line in lines)
                {
                    width = Math.Max(width, measure.MeasureString(line, font).Width);
                }
                Bitmap bmp = new Bitmap((int)Math.Ceiling(width), (int)(lineHigh * lines.Length));
                using (Graphics g = Graphics.FromImage(bmp))
                using (Brush brush = new SolidBrush(_foreColor))
                {
                    g.Clear(_backColor);
                    for (int i = 0; i < lines.Length; i++)
                    {
                        g.DrawString(lines[i], font, brush, 0, i * lineHigh);
                    }
                }
                return bmp;
            }
        }

        /// <summary>
        /// Draws a size-by-size QR code with a band lineHigh tall below it, where the text is
        /// centred in _font. For example, size 80 and lineHigh 18 give an 80×98 bitmap. Long text
        /// is clipped to the band.
        /// </summary>
        private Bitmap CreateQrCodeImage(string text, float size, float lineHigh)
        {
            _encodingOptions.Width = (int)size;
            _encodingOptions.Height = (int)size;
            Bitmap qr = _barcodeWriter.Write(text);
            Bitmap bmp = new Bitmap(qr.Width, qr.Height + (int)lineHigh);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Brush brush = new SolidBrush(_foreColor))
            {
                g.Clear(_backColor);
                g.DrawImage(qr, 0, 0);
                g.DrawString(text, _font, brush, new RectangleF(0, qr.Height, qr.Width, lineHigh), new StringFormat { Alignment = StringAlignment.Center });
            }
            return bmp;
        }

        /// <summary>
        /// Sets the font size and line height, then assigns the page width; that fires the width
        /// handler, which rebuilds the PaperSize. Last it rebuilds _font at the new size, which
        /// does nothing until both font combos have a selection.
        /// </summary>
        private void ApplyPaperSettings(int fntsize, int intwidth)
        {
            _fontSize = fntsize;
            _lineHeight = fntsize * 2;
            numericUd_PageWidth.Value = intwidth;
            cmb_FontFamily_SelectedIndexChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Each job starts from row 0. The progress maximum is rows times copies; for example, 5
        /// rows at 3 copies gives 15. The sender decides between the preview dialog and direct
        /// printing, so the preview button passes itself in.
        /// </summary>
        private void btn_PrintStart_Click(object sender, EventArgs e)
        {
            _totalRows = dataGridView1.Rows.Count;
            if (_totalRows == 0)
            {
                MessageBox.Show("没有打印数据");
                return;
            }
            _currentRow = 0;
            _printIndex = 0;
            _pageIndex = 0;
            pgb.Maximum = _totalRows * _printCount;
            if (sender == btn_PrintPreview)
            {
                printPreviewDialog1.Document = printDocument1;
                printPreviewDialog1.ShowDialog();
            }
            else
            {
                printDocument1.Print();
            }
        }

        private void btn_PrintPreview_Click(object sender, EventArgs e)
        {
            // The current row is saved and restored, so walking the rows for the preview does not
            // change the position seen by later polling jobs.
            int row = _currentRow;
            btn_PrintStart_Click(btn_PrintPreview, e);
            _currentRow = row;
        }

        private void cmb_ITF_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_barcodeText))
            {
                return;
            }
            try
            {
                // QR_CODE uses _barHeight as the square side. Any encoder exception clears the
                // preview and shows its message instead of escaping the event handler.
                picBarCode.Image = cmb_ITF.Text == "QR_CODE" ? CreateQrCodeImage(_barcodeText, _barHeight, _lineHeight) : CreateBarCodeImage(_barcodeText, null);
            }
            catch (Exception ex)
            {
                picBarCode.Image = null;
                MessageBox.Show(ex.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void nPrintNum_ValueChanged(object sender, EventArgs e)
        {
            _printCount = (int)nPrintNum.Value;
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Paints the 1-based row number in the row header; for example, row index 0 shows "1".
            Rectangle header = new Rectangle(e.RowBounds.X, e.RowBounds.Y, dataGridView1.RowHeadersWidth, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dataGridView1.RowHeadersDefaultCellStyle.Font, header, dataGridView1.RowHeadersDefaultCellStyle.ForeColor);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header row gives RowIndex -1, which is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Always takes column 0, whichever cell was clicked. An empty cell gives "", so the
            // redraw returns early.
            _barcodeText = Convert.ToString(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
            cmb_ITF_SelectedIndexChanged(sender, e);
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Selects and scrolls to the first row whose code contains the text, using a
            // case-sensitive match. Empty search text matches the first row, because Contains("")
            // is true.
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (Convert.ToString(row.Cells[0].Value).Contains(txtSearch.Text))
                {
                    dataGridView1.ClearSelection();
                    row.Selected = true;
                    dataGridView1.FirstDisplayedScrollingRowIndex = row.Index;
                    break;
                }
            }
        }

        private void nPrintNum_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void btn_Settings_Click(object sender, EventArgs e)
        {
            // txtW and txtH have no ValueChanged handlers, so edits to the bar size only take
            // effect in the fields when settings are saved.
            _barWidth = (int)txtW.Value;
            _barHeight = (int)txtH.Value;
            string ini = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(Form1).Assembly.Location), "config.ini");
            // The paper size and offsets come from fields that their handlers keep updated; the
            // font values come from the _font currently in use. All twelve keys are written under
            // the Print section that Form1_Load reads.
            string[,] settings = { { "PrinterName", cmb_PrinterNames.Text }, { "PaperWidth", _paperWidth.ToString() }, { "PaperHeight", _paperHeight.ToString() },
                { "OffsetX", _offsetX.ToString() }, { "OffsetY", _offsetY.ToString() }, { "BarWidth", _barWidth.ToString() }, { "BarHeight", _barHeight.ToString() },
                { "FontFamily", _font.FontFamily.Name }, { "FontStyle", _font.Style.ToString() }, { "FontSize", _fontSize.ToString() },
                { "BarcodeType", cmb_ITF.Text }, { "PrintNum", _printCount.ToString() } };
            for (int i = 0; i < settings.GetLength(0); i++)
            {
                writeprivateprofilestring("Print", settings[i, 0], settings[i, 1], ini);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void cmb_PrinterNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen printer is applied straight to printDocument1, so later jobs and previews
            // use it.
            printDocument1.PrinterSettings.PrinterName = cmb_PrinterNames.Text;
        }

        private void numericUd_PrintDensity_ValueChanged(object sender, EventArgs e)
        {
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            if (OfdMain.ShowDialog() == DialogResult.OK)
            {
                FillData();
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
        }

        private void button5_Click(object sender, EventArgs e)
        {
        }

        private void btnCancelPrint_Click(object sender, EventArgs e)
        {
            // The print handler calls Application.DoEvents, so this click can run in the middle of
            // a job. With _totalRows at 0, the check at the end of that page sets HasMorePages to
            // false, and the page being drawn is the last one.
            _totalRows = 0;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Input that is empty or only whitespace is rejected; the added row has the trimmed
            // text as its code and an empty caption.
            if (txtSearch.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入条码");
                return;
            }
            dataGridView1.Rows.Add(txtSearch.Text.Trim(), "");
        }

        private void btnClearPrintData_Click(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            // Printing starts again from the first row of whatever is loaded next.
            _currentRow = 0;
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void cmb_FontFamily_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combos need a selection. The style names come from Enum.GetNames, so parsing
            // them back into FontStyle succeeds.
            if (cmb_FontFamily.SelectedIndex >= 0 && cmb_fontStyle.SelectedIndex >= 0)
            {
                _font = new Font(cmb_FontFamily.Text, _fontSize, (FontStyle)Enum.Parse(typeof(FontStyle), cmb_fontStyle.Text));
            }
        }

        private void numericUd_VerticalOffset_ValueChanged(object sender, EventArgs e)
        {
            _offsetY = (int)numericUd_VerticalOffset.Value;
        }

        private void numericUd_HorizontalOffset_ValueChanged(object sender, EventArgs e)
        {
            _offsetX = (int)numericUd_HorizontalOffset.Value;
        }

        private void numericUd_PageHeight_ValueChanged(object sender, EventArgs e)
        {
            _paperHeight = (int)numericUd_PageHeight.Value;
            // PaperSize needs both dimensions, so a height change reruns the width handler to
            // rebuild it.
            numericUd_PageWidth_ValueChanged(sender, e);
        }

        private void numericUd_PageWidth_ValueChanged(object sender, EventArgs e)
        {
            _paperWidth = (int)numericUd_PageWidth.Value;
            // Converts millimetres to the hundredths of an inch that PaperSize expects, truncating
            // the result; for example, 60 mm gives 236 and 40 mm gives 157.
            printDocument1.DefaultPageSettings.PaperSize = new PaperSize("Custom", (int)(_paperWidth * 100 / 25.4), (int)(_paperHeight * 100 / 25.4));
            // Zero margins mean the offsets are measured from the edge of the paper.
            printDocument1.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
        }

        private void chk_AutoAdjust_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each call prints one copy of the current row: the code image at the offset, with the
        /// caption image directly below it. The page Graphics uses hundredths of an inch, so an
        /// image's pixel size is drawn as that many hundredths; for example, a 200-pixel-wide
        /// barcode prints 2 inches wide.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // 预览后在预览窗口中打印时从第一行开始
            if (_currentRow >= _totalRows)
            {
                _currentRow = 0;
                _printIndex = 0;
                _pageIndex = 0;
            }
            DataGridViewRow row = dataGridView1.Rows[_currentRow];
            string code = Convert.ToString(row.Cells[0].Value);
            // Millimetres to hundredths of an inch; for example, an offset of 5 mm gives about
            // 19.69.
            float x = _offsetX * 100 / 25.4f;
            float y = _offsetY * 100 / 25.4f;
            Bitmap image = cmb_ITF.Text == "QR_CODE" ? CreateQrCodeImage(code, _barHeight, _lineHeight) : CreateBarCodeImage(code, null);
            Bitmap text = CreateTextImage(Convert.ToString(row.Cells[1].Value), _fontSize, _lineHeight);
            e.Graphics.DrawImage(image, x, y, image.Width, image.Height);
            e.Graphics.DrawImage(text, x, y + image.Height, text.Width, text.Height);
            _pageIndex++;
            // Moves to the next row only after _printCount copies. For example, with 3 copies,
            // pages 1 to 3 print row 0 and page 4 starts row 1.
            if (++_printIndex >= _printCount)
            {
                _printIndex = 0;
                _currentRow++;
            }
            // Math.Min keeps Value within Maximum, because ProgressBar throws
            // ArgumentOutOfRangeException for a larger value.
            pgb.Value = Math.Min(_pageIndex, pgb.Maximum);
            lbl_Page.Text = "第 " + _pageIndex + "/" + pgb.Maximum + " 张";
            // Lets the progress bar, the page label and the cancel button handle their events in
            // the middle of a job.
            Application.DoEvents();
            e.HasMorePages = _currentRow < _totalRows;
        }

        private void button7_Click(object sender, EventArgs e)
        {
        }

        private void button8_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// CheckedChanged also fires on the button losing its check, so only the newly checked
        /// button applies its preset of font size 9 and 51 mm width.
        /// </summary>
        private void rb_2in_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_2in.Checked)
            {
                ApplyPaperSettings(9, 51);
            }
        }

        private void rb_3in_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_3in.Checked)
            {
                // Preset of font size 11 and 76 mm width.
                ApplyPaperSettings(11, 76);
            }
        }

        private void rb_58mm_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_58mm.Checked)
            {
                // Preset of font size 9 and 58 mm width.
                ApplyPaperSettings(9, 58);
            }
        }

        private void rb_80mm_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_80mm.Checked)
            {
                // Preset of font size 12 and 80 mm width.
                ApplyPaperSettings(12, 80);
            }
        }

        private void cmb_fontStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change of style rebuilds the font through the family handler, which needs both
            // selections.
            cmb_FontFamily_SelectedIndexChanged(sender, e);
        }

        private void chk_ScriptMode_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnFastPrint_Click(object sender, EventArgs e)
        {
        }

        private void btnOpenFeiPos_Click(object sender, EventArgs e)
        {
        }

        private void btn_OpenCashier_Click(object sender, EventArgs e)
        {
        }

        private void btnPosBack_Click(object sender, EventArgs e)
        {
        }

        private void btn_OpenPos_Click(object sender, EventArgs e)
        {
        }

        private void button9_Click(object sender, EventArgs e)
        {
        }

        private void rbReceipt_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbQrCode_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void textKey_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void rbKLC_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnPosHistory_Click(object sender, EventArgs e)
        {
        }

        private void LoadPrinters()
        {
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                cmb_PrinterNames.Items.Add(printer);
            }
            // A new PrinterSettings holds the system default printer, which becomes the initial
            // selection.
            cmb_PrinterNames.SelectedItem = new PrinterSettings().PrinterName;
        }

        private void btnLog_Click(object sender, EventArgs e)
        {
        }

        private void button10_Click(object sender, EventArgs e)
        {
        }

        private void chkCutter_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void picHardwarePrint_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void rbReceiptNotPrice_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbReceiptNoQC_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbReceiptBackGroungImg_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btn_UsePrint_Click(object sender, EventArgs e)
        {
        }

        private void chk_IdCard_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chk_NoPrint_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void pictureWX_Click(object sender, EventArgs e)
        {
        }

        private void picture_zfb_Click(object sender, EventArgs e)
        {
        }

        private void 退出当前用户重新登录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void txtPrintTask_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtActionDesc_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtPrintExtendText1_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void textSpan_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtImgCodeView_TextChanged(object sender, EventArgs e)
        {
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs InitComm(1001), Authenticate and ReadContent(4) in turn. Each must return 1, and
        /// the first one that does not sets the matching message in ErrDesc; an empty ErrDesc means
        /// success. The name is decoded as GB2312 and the ID as ASCII. One 256-byte buffer is
        /// reused, and its length is reset before the second call because the native side writes
        /// the actual length back. CloseComm runs on both outcomes. On failure, ICard is returned
        /// as the caller passed it.
        /// </summary>
        public static String GetIDCode(ref Boolean CodeState, ref String ErrDesc, ref String IName, ref String ICard)
        {
            ErrDesc = IdCardReader.CardReaderNative.InitComm(1001) != 1 ? "读卡器连接失败" : IdCardReader.CardReaderNative.Authenticate() != 1 ? "请放身份证" : IdCardReader.CardReaderNative.ReadContent(4) != 1 ? "读卡失败" : "";
            CodeState = ErrDesc.Length == 0;
            if (CodeState)
            {
                byte[] buffer = new byte[256];
                int length = buffer.Length;
                IdCardReader.CardReaderNative.GetPeopleName(ref buffer[0], ref length);
                IName = Encoding.GetEncoding("GB2312").GetString(buffer, 0, length).Trim();
                length = buffer.Length;
                IdCardReader.CardReaderNative.GetPeopleIDCode(ref buffer[0], ref length);
                ICard = Encoding.ASCII.GetString(buffer, 0, length).Trim();
            }
            IdCardReader.CardReaderNative.CloseComm();
            return ICard;
        }

        private void ReadIdCard_Click(object sender, EventArgs e)
        {
            bool state = false;
            string err = "", name = "", card = "";
            GetIDCode(ref state, ref err, ref name, ref card);
            if (!state)
            {
                MessageBox.Show(err);
                return;
            }
            // Adds the card as a row, selects it, and raises the click handler for column 0 of
            // that row so the preview shows the new code.
            int index = dataGridView1.Rows.Add(card, name);
            dataGridView1.ClearSelection();
            dataGridView1.Rows[index].Selected = true;
            dataGridView1_CellClick(sender, new DataGridViewCellEventArgs(0, index));
        }

        private void ReadSocialCard_Click(object sender, EventArgs e)
        {
            StringBuilder outInfo = new StringBuilder(1024);
            // Reads with type 3. Any result other than 0 is shown with its number and nothing is
            // added.
            int result = iReadCardBas(3, outInfo);
            if (result != 0)
            {
                MessageBox.Show("读社保卡失败: " + result);
                return;
            }
            string[] fields = outInfo.ToString().Split('|');
            // Field 1 becomes the code and field 4 the caption; output with fewer than five
            // '|'-separated fields throws IndexOutOfRangeException.
            dataGridView1.Rows.Add(fields[1], fields[4]);
        }

        /// <summary>
        /// Replaces the grid with the lines of the chosen file, read as UTF-8, skipping blank
        /// lines. Each line is split at its first comma or tab only, so the caption may contain
        /// more commas; for example, "A001,Box 1, red" gives the code "A001" and the caption "Box
        /// 1, red". Printing restarts at row 0.
        /// </summary>
        public void FillData()
        {
            dataGridView1.Rows.Clear();
            foreach (string line in System.IO.File.ReadAllLines(OfdMain.FileName, Encoding.UTF8))
            {
                if (line.Trim().Length == 0)
                {
                    continue;
                }
                string[] parts = line.Split(new char[] { ',', '\t' }, 2);
                dataGridView1.Rows.Add(parts[0].Trim(), parts.Length > 1 ? parts[1].Trim() : "");
            }
            _currentRow = 0;
        }

        private void StartPolling_Click(object sender, EventArgs e)
        {
            if (_timer == null)
            {
                // Elapsed runs on a thread-pool thread because no SynchronizingObject is set,
                // which is why callback marshals the work to the UI thread.
                _timer = new System.Timers.Timer(1000);
                _timer.Elapsed += new ElapsedEventHandler(callback);
            }
            // Each click toggles polling and swaps the button label to match.
            _timer.Enabled = !_timer.Enabled;
            btnStartPolling.Text = _timer.Enabled ? "停止轮询" : "开始轮询";
        }

        public void callback(Object source, ElapsedEventArgs e)
        {
            // TryEnter skips a tick while the previous one still holds the lock, so overlapping
            // ticks are dropped instead of queued. Invoke blocks until ProcessPrintQueue has
            // finished on the UI thread, so the lock covers the whole print job.
            if (System.Threading.Monitor.TryEnter(_timer))
            {
                try
                {
                    this.Invoke(new Action(ProcessPrintQueue));
                }
                finally
                {
                    System.Threading.Monitor.Exit(_timer);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. It reads a card only when chk_IdCard is checked,
        /// then prints every row from _currentRow to the end. _currentRow is not reset, so the
        /// print handler carries on where the last job stopped.
        /// </summary>
        private void ProcessPrintQueue()
        {
            bool state = false;
            string err = "", name = "", card = "";
            int last = dataGridView1.Rows.Count - 1;
            if (chk_IdCard.Checked)
            {
                GetIDCode(ref state, ref err, ref name, ref card);
            }
            // A card whose number equals the last row's code is not added again, so a card left on
            // the reader is not printed on every tick.
            if (state && (last < 0 || Convert.ToString(dataGridView1.Rows[last].Cells[0].Value) != card))
            {
                dataGridView1.Rows.Add(card, name);
            }
            _totalRows = dataGridView1.Rows.Count;
            if (_currentRow < _totalRows)
            {
                _printIndex = 0;
                _pageIndex = 0;
                // Counts only the remaining rows; for example, 7 rows with _currentRow at 5 and 2
                // copies gives 4.
                pgb.Maximum = (_totalRows - _currentRow) * _printCount;
                printDocument1.Print();
            }
        }

        private void tabControl3_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
        }

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtFileName_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtFileDir_TextChanged(object sender, EventArgs e)
        {
        }

        private void Form1_Activated(object sender, EventArgs e)
        {
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
        }

        private void txtPrintDate1_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtOracleConnectionString_TextChanged(object sender, EventArgs e)
        {
        }

        private void numericUd_mmFeedRate_ValueChanged(object sender, EventArgs e)
        {
        }

        private void reoGridControl1_Click(object sender, EventArgs e)
        {
        }

        private void QRcode_img_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, if it was created, before the base form
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two tabs: the list, preview and print controls on one, and the printer, paper,
        /// offset, bar and font settings on the other; it also wires each handler.
        /// AllowUserToAddRows is false, so Rows.Count equals the number of data rows, and the print
        /// counters and the last-row check depend on that.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage4 = new TabPage();
            this.btnView = new Button();
            this.dataGridView1 = new DataGridView();
            this.txtSearch = new TextBox();
            this.btnAdd = new Button();
            this.btnClearPrintData = new Button();
            this.cmb_ITF = new ComboBox();
            this.picBarCode = new PictureBox();
            this.label1 = new Label();
            this.nPrintNum = new NumericUpDown();
            this.btn_PrintStart = new Button();
            this.btn_PrintPreview = new Button();
            this.btnCancelPrint = new Button();
            this.pgb = new ProgressBar();
            this.lbl_Page = new Label();
            this.chk_IdCard = new CheckBox();
            this.btnReadIdCard = new Button();
            this.btnReadSocialCard = new Button();
            this.btnStartPolling = new Button();
            this.label5 = new Label();
            this.cmb_PrinterNames = new ComboBox();
            this.label6 = new Label();
            this.numericUd_PageWidth = new NumericUpDown();
            this.label7 = new Label();
            this.numericUd_PageHeight = new NumericUpDown();
            this.label8 = new Label();
            this.numericUd_HorizontalOffset = new NumericUpDown();
            this.label9 = new Label();
            this.numericUd_VerticalOffset = new NumericUpDown();
            this.label10 = new Label();
            this.txtW = new NumericUpDown();
            this.label11 = new Label();
            this.txtH = new NumericUpDown();
            this.label12 = new Label();
            this.cmb_FontFamily = new ComboBox();
            this.label13 = new Label();
            this.cmb_fontStyle = new ComboBox();
            this.rb_2in = new RadioButton();
            this.rb_3in = new RadioButton();
            this.rb_58mm = new RadioButton();
            this.rb_80mm = new RadioButton();
            this.btn_Settings = new Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.OfdMain = new OpenFileDialog();
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabPage1.Controls.AddRange(new Control[] {
                this.btnView, this.dataGridView1, this.txtSearch, this.btnAdd, this.btnClearPrintData, this.cmb_ITF, this.picBarCode, this.label1,
                this.nPrintNum, this.btn_PrintStart, this.btn_PrintPreview, this.btnCancelPrint, this.pgb, this.lbl_Page, this.chk_IdCard,
                this.btnReadIdCard, this.btnReadSocialCard, this.btnStartPolling });
            this.tabPage1.Text = "条码打印";
            this.btnView.Location = new System.Drawing.Point(10, 10);
            this.btnView.Text = "浏览...";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Columns.Add("Code", "条码");
            this.dataGridView1.Columns.Add("Text", "文字");
            this.dataGridView1.Location = new System.Drawing.Point(10, 45);
            this.dataGridView1.Size = new System.Drawing.Size(400, 380);
            this.dataGridView1.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.txtSearch.Location = new System.Drawing.Point(100, 12);
            this.txtSearch.Size = new System.Drawing.Size(150, 21);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.btnAdd.Location = new System.Drawing.Point(260, 10);
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnClearPrintData.Location = new System.Drawing.Point(340, 10);
            this.btnClearPrintData.Text = "清空";
            this.btnClearPrintData.Click += new System.EventHandler(this.btnClearPrintData_Click);
            this.cmb_ITF.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_ITF.Items.AddRange(new object[] { "CODE_128", "CODE_39", "EAN_13", "ITF", "QR_CODE" });
            this.cmb_ITF.Location = new System.Drawing.Point(430, 12);
            this.cmb_ITF.SelectedIndexChanged += new System.EventHandler(this.cmb_ITF_SelectedIndexChanged);
            this.picBarCode.Location = new System.Drawing.Point(430, 45);
            this.picBarCode.Size = new System.Drawing.Size(340, 200);
            this.picBarCode.SizeMode = PictureBoxSizeMode.Zoom;
            this.label1.Location = new System.Drawing.Point(430, 262);
            this.label1.Text = "份数";
            this.label1.Width = 40;
            this.nPrintNum.Location = new System.Drawing.Point(480, 258);
            this.nPrintNum.Maximum = 999;
            this.nPrintNum.Minimum = 1;
            this.nPrintNum.ValueChanged += new System.EventHandler(this.nPrintNum_ValueChanged);
            this.btn_PrintStart.Location = new System.Drawing.Point(430, 295);
            this.btn_PrintStart.Text = "打印";
            this.btn_PrintStart.Click += new System.EventHandler(this.btn_PrintStart_Click);
            this.btn_PrintPreview.Location = new System.Drawing.Point(510, 295);
            this.btn_PrintPreview.Text = "预览";
            this.btn_PrintPreview.Click += new System.EventHandler(this.btn_PrintPreview_Click);
            this.btnCancelPrint.Location = new System.Drawing.Point(590, 295);
            this.btnCancelPrint.Text = "取消";
            this.btnCancelPrint.Click += new System.EventHandler(this.btnCancelPrint_Click);
            this.pgb.Location = new System.Drawing.Point(430, 330);
            this.pgb.Size = new System.Drawing.Size(240, 20);
            this.lbl_Page.Location = new System.Drawing.Point(680, 333);
            this.chk_IdCard.Location = new System.Drawing.Point(430, 365);
            this.chk_IdCard.Text = "轮询时读身份证";
            this.chk_IdCard.Width = 150;
            this.btnReadIdCard.Location = new System.Drawing.Point(430, 395);
            this.btnReadIdCard.Text = "读身份证";
            this.btnReadIdCard.Click += new System.EventHandler(this.ReadIdCard_Click);
            this.btnReadSocialCard.Location = new System.Drawing.Point(510, 395);
            this.btnReadSocialCard.Text = "读社保卡";
            this.btnReadSocialCard.Click += new System.EventHandler(this.ReadSocialCard_Click);
            this.btnStartPolling.Location = new System.Drawing.Point(590, 395);
            this.btnStartPolling.Text = "开始轮询";
            this.btnStartPolling.Click += new System.EventHandler(this.StartPolling_Click);
            this.tabPage4.Controls.AddRange(new Control[] {
                this.label5, this.cmb_PrinterNames, this.label6, this.numericUd_PageWidth, this.label7, this.numericUd_PageHeight, this.label8,
                this.numericUd_HorizontalOffset, this.label9, this.numericUd_VerticalOffset, this.label10, this.txtW, this.label11, this.txtH,
                this.label12, this.cmb_FontFamily, this.label13, this.cmb_fontStyle, this.rb_2in, this.rb_3in, this.rb_58mm, this.rb_80mm,
                this.btn_Settings });
            this.tabPage4.Text = "打印设置";
            this.label5.Location = new System.Drawing.Point(20, 18);
            this.label5.Text = "打印机";
            this.cmb_PrinterNames.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_PrinterNames.Location = new System.Drawing.Point(130, 15);
            this.cmb_PrinterNames.Width = 250;
            this.cmb_PrinterNames.SelectedIndexChanged += new System.EventHandler(this.cmb_PrinterNames_SelectedIndexChanged);
            this.label6.Location = new System.Drawing.Point(20, 53);
            this.label6.Text = "纸宽(mm)";
            this.numericUd_PageWidth.Location = new System.Drawing.Point(130, 50);
            this.numericUd_PageWidth.Maximum = 500;
            this.numericUd_PageWidth.ValueChanged += new System.EventHandler(this.numericUd_PageWidth_ValueChanged);
            this.label7.Location = new System.Drawing.Point(20, 88);
            this.label7.Text = "纸高(mm)";
            this.numericUd_PageHeight.Location = new System.Drawing.Point(130, 85);
            this.numericUd_PageHeight.Maximum = 500;
            this.numericUd_PageHeight.ValueChanged += new System.EventHandler(this.numericUd_PageHeight_ValueChanged);
            this.label8.Location = new System.Drawing.Point(20, 123);
            this.label8.Text = "左边距(mm)";
            this.numericUd_HorizontalOffset.Location = new System.Drawing.Point(130, 120);
            this.numericUd_HorizontalOffset.ValueChanged += new System.EventHandler(this.numericUd_HorizontalOffset_ValueChanged);
            this.label9.Location = new System.Drawing.Point(20, 158);
            this.label9.Text = "上边距(mm)";
            this.numericUd_VerticalOffset.Location = new System.Drawing.Point(130, 155);
            this.numericUd_VerticalOffset.ValueChanged += new System.EventHandler(this.numericUd_VerticalOffset_ValueChanged);
            this.label10.Location = new System.Drawing.Point(20, 193);
            this.label10.Text = "条码宽";
            this.txtW.Location = new System.Drawing.Point(130, 190);
            this.txtW.Maximum = 2000;
            this.label11.Location = new System.Drawing.Point(20, 228);
            this.label11.Text = "条码高";
            this.txtH.Location = new System.Drawing.Point(130, 225);
            this.txtH.Maximum = 2000;
            this.label12.Location = new System.Drawing.Point(20, 263);
            this.label12.Text = "字体";
            this.cmb_FontFamily.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_FontFamily.Location = new System.Drawing.Point(130, 260);
            this.cmb_FontFamily.Width = 250;
            this.cmb_FontFamily.SelectedIndexChanged += new System.EventHandler(this.cmb_FontFamily_SelectedIndexChanged);
            this.label13.Location = new System.Drawing.Point(20, 298);
            this.label13.Text = "字形";
            this.cmb_fontStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_fontStyle.Location = new System.Drawing.Point(130, 295);
            this.cmb_fontStyle.SelectedIndexChanged += new System.EventHandler(this.cmb_fontStyle_SelectedIndexChanged);
            this.rb_2in.Location = new System.Drawing.Point(20, 333);
            this.rb_2in.Text = "2英寸";
            this.rb_2in.Width = 80;
            this.rb_2in.CheckedChanged += new System.EventHandler(this.rb_2in_CheckedChanged);
            this.rb_3in.Location = new System.Drawing.Point(100, 333);
            this.rb_3in.Text = "3英寸";
            this.rb_3in.Width = 80;
            this.rb_3in.CheckedChanged += new System.EventHandler(this.rb_3in_CheckedChanged);
            this.rb_58mm.Location = new System.Drawing.Point(180, 333);
            this.rb_58mm.Text = "58mm";
            this.rb_58mm.Width = 80;
            this.rb_58mm.CheckedChanged += new System.EventHandler(this.rb_58mm_CheckedChanged);
            this.rb_80mm.Location = new System.Drawing.Point(260, 333);
            this.rb_80mm.Text = "80mm";
            this.rb_80mm.Width = 80;
            this.rb_80mm.CheckedChanged += new System.EventHandler(this.rb_80mm_CheckedChanged);
            this.btn_Settings.Location = new System.Drawing.Point(20, 370);
            this.btn_Settings.Text = "保存设置";
            this.btn_Settings.Click += new System.EventHandler(this.btn_Settings_Click);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.OfdMain.Filter = "打印列表(*.txt;*.csv)|*.txt;*.csv";
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.tabControl1);
            this.Text = "条码打印";
            this.Load += new System.EventHandler(this.Form1_Load);
        }
    }
}
