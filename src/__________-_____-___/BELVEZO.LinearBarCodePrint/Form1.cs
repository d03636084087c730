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
    public class Form1 : Form
    {
        private string _barcodeText;
        private EncodingOptions _encodingOptions;
        private BarcodeWriter _barcodeWriter;
        private Color _foreColor;
        private Color _backColor;
        private int _offsetX;
        private int _offsetY;
        private int _barWidth;
        private int _barHeight;
        private int _paperWidth;
        private int _paperHeight;
        private LinearWinForm _linear;
        private int _printCount;
        private int _printIndex;
        private Font _font;
        private Font _titleFont;
        private int _fontSize;
        private int _lineHeight;
        private int _pageIndex;
        private FontConverter _fontConverter;
        private int _currentRow;
        private int _totalRows;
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

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")] // 写入ini的api函数
        private static extern long writeprivateprofilestring(string lpApplicationName, string lpKeyName, string lpString, string lpFileName); // 写入ini
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")] // 读取ini的api函数
        private static extern Int32 getprivateprofilestring(string lpApplicationName, string lpKeyName, string lpDefault, StringBuilder lpReturnString, Int32 nSize, string lpFileName); // 读取ini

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
            return null;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        private Bitmap CreateBarCodeImage(string str_BarCode, string str_ImageFile)
        {
            return null;
        }

        private Bitmap CreateTextImage(string intext, float size, float lineHigh)
        {
            return null;
        }

        private Bitmap CreateQrCodeImage(string text, float size, float lineHigh)
        {
            return null;
        }

        private void ApplyPaperSettings(int fntsize, int intwidth)
        {
        }

        private void btn_PrintStart_Click(object sender, EventArgs e)
        {
        }

        private void btn_PrintPreview_Click(object sender, EventArgs e)
        {
        }

        private void cmb_ITF_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void nPrintNum_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
        }

        private void nPrintNum_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void btn_Settings_Click(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void cmb_PrinterNames_SelectedIndexChanged(object sender, EventArgs e)
        {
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
        }

        private void button4_Click(object sender, EventArgs e)
        {
        }

        private void button5_Click(object sender, EventArgs e)
        {
        }

        private void btnCancelPrint_Click(object sender, EventArgs e)
        {
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
        }

        private void btnClearPrintData_Click(object sender, EventArgs e)
        {
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void cmb_FontFamily_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void numericUd_VerticalOffset_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numericUd_HorizontalOffset_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numericUd_PageHeight_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numericUd_PageWidth_ValueChanged(object sender, EventArgs e)
        {
        }

        private void chk_AutoAdjust_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
        }

        private void button7_Click(object sender, EventArgs e)
        {
        }

        private void button8_Click(object sender, EventArgs e)
        {
        }

        private void rb_2in_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rb_3in_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rb_58mm_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rb_80mm_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cmb_fontStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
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

        public static String GetIDCode(ref Boolean CodeState, ref String ErrDesc, ref String IName, ref String ICard)
        {
            return null;   
        }

        private void ReadIdCard_Click(object sender, EventArgs e)
        {
        }

        private void ReadSocialCard_Click(object sender, EventArgs e)
        {
        }

        public void FillData()
        {
        }

        private void StartPolling_Click(object sender, EventArgs e)
        {
        }

        public void callback(Object source, ElapsedEventArgs e)
        {
        }

        private void ProcessPrintQueue()
        {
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
        }

        private void InitializeComponent()
        {
        }
    }
}
