/*
 * Tests that drive dm.Form1 as a user would, through its private fields and handlers, which they
 * reach by reflection. Each test gets a new shown form, changes controls or calls handlers, and
 * then checks the grid, images, labels or print pages. Card readers are fed from temporary files
 * named by environment variables. Settings go to a config.ini beside the assembly. Parallel runs
 * are turned off because the tests share these variables, that file and the print document setup.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace linear.Tests
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with its own form, which
        /// Dispose releases.
        /// </summary>
        private readonly dm.Form1 form = new dm.Form1();

        public Form1Tests()
        {
            // Showing the form creates its window handle, which BeginInvoke in the print test
            // needs.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Get<T>(string name)
        {
            // Works only for private instance fields. An unknown name makes GetField return null
            // and the call throw, and a field of another type fails the cast.
            return (T)typeof(dm.Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private object Call(string name, params object[] args)
        {
            // Exceptions thrown inside the called method arrive wrapped in
            // TargetInvocationException. Values written to ref or out parameters come back in
            // args.
            return typeof(dm.Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Invoke(form, args);
        }

        [Fact]
        public void StartShowsVersionAndControls()
        {
            Assert.Matches(@"^条码打印 v\d+\.\d+", form.Text);
            Assert.Equal("CODE_128", Get<ComboBox>("cmb_ITF").Text);
            Assert.Equal(new[] { "条码", "文字" }, new[] { Get<DataGridView>("dataGridView1").Columns[0].HeaderText, Get<DataGridView>("dataGridView1").Columns[1].HeaderText });
            Assert.Equal("打印设置", Get<TabPage>("tabPage4").Text);
            Assert.True(Get<Button>("btnStartPolling").Visible);
        }

        [Fact]
        public void FileLoadsIntoRows()
        {
            string file = Path.GetTempFileName();
            // One comma-separated line, one blank line and one tab-separated line. The assert of 2
            // rows shows that the blank line is skipped and that both separators split code from
            // text.
            File.WriteAllText(file, "6901234567892,甲\n\nB2\tb\n");
            Get<OpenFileDialog>("OfdMain").FileName = file;
            form.FillData();
            DataGridView grid = Get<DataGridView>("dataGridView1");
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("甲", grid.Rows[0].Cells[1].Value);
            Assert.Equal("B2", grid.Rows[1].Cells[0].Value);
        }

        [Fact]
        public void AddSearchAndClearChangeRows()
        {
            DataGridView grid = Get<DataGridView>("dataGridView1");
            Get<TextBox>("txtSearch").Text = "A1";
            Call("btnAdd_Click", null, EventArgs.Empty);
            Get<TextBox>("txtSearch").Text = "B2";
            Call("btnAdd_Click", null, EventArgs.Empty);
            // Only changing the search text must select the row whose code starts with it, so "B"
            // selects B2 and not A1.
            Get<TextBox>("txtSearch").Text = "B";
            Assert.Equal(2, grid.Rows.Count);
            Assert.True(grid.Rows[1].Selected);
            Assert.False(grid.Rows[0].Selected);
            Call("btnClearPrintData_Click", null, EventArgs.Empty);
            Assert.Equal(0, grid.Rows.Count);
        }

        [Fact]
        public void ClickedRowShowsBarcodeAndQrCodeOfItsCode()
        {
            Get<DataGridView>("dataGridView1").Rows.Add("ABC-123", "");
            Call("dataGridView1_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("ABC-123", new ZXing.BarcodeReader().Decode((Bitmap)Get<PictureBox>("picBarCode").Image).Text);
            // Only changing the format must redraw the image. The second decode proves the QR code
            // holds the same code.
            Get<ComboBox>("cmb_ITF").Text = "QR_CODE";
            Assert.Equal("ABC-123", new ZXing.BarcodeReader().Decode((Bitmap)Get<PictureBox>("picBarCode").Image).Text);
        }

        [Fact]
        public void LettersAreRefusedForEan13()
        {
            Get<ComboBox>("cmb_ITF").Text = "EAN_13";
            // The letters fail inside CreateBarCodeImage, so the ArgumentException arrives as the
            // inner exception.
            Assert.IsType<ArgumentException>(Assert.Throws<TargetInvocationException>(() => Call("CreateBarCodeImage", "ABC", null)).InnerException);
        }

        [Fact]
        public void PrintsEveryRowCopiesAndCancelStopsEarly()
        {
            PrintDocument document = Get<PrintDocument>("printDocument1");
            // Renders pages in memory, so no printer receives output.
            document.PrintController = new PreviewPrintController();
            int pages = 0;
            bool cancel = false;
            document.PrintPage += (s, e) =>
            {
                if (++pages == 1 && cancel)
                {
                    // The cancel is posted instead of being called here, so it runs later from the
                    // message queue while printing goes on. The job then ends after 2 pages.
                    form.BeginInvoke(new Action(() => Call("btnCancelPrint_Click", null, EventArgs.Empty)));
                }
            };
            Get<DataGridView>("dataGridView1").Rows.Add("A1", "甲");
            Get<DataGridView>("dataGridView1").Rows.Add("B2", "乙");
            Get<NumericUpDown>("nPrintNum").Value = 2;
            // 2 rows times 2 copies gives 4 pages, and the label shows the last one as 4/4.
            Call("btn_PrintStart_Click", null, EventArgs.Empty);
            Assert.Equal(4, pages);
            Assert.Equal("第 4/4 张", Get<Label>("lbl_Page").Text);
            pages = 0;
            // Printing again without the button must still give 4 pages, so the row and copy
            // counters restart with each job.
            document.Print();
            Assert.Equal(4, pages);
            pages = 0;
            cancel = true;
            Call("btn_PrintStart_Click", null, EventArgs.Empty);
            Assert.Equal(2, pages);
        }

        [Fact]
        public void PrinterListHoldsThePdfQueue()
        {
            Assert.Contains("PDF", Get<ComboBox>("cmb_PrinterNames").Items.Cast<string>());
            // The selected list entry and the document's printer must agree.
            Assert.Equal(Get<ComboBox>("cmb_PrinterNames").Text, Get<PrintDocument>("printDocument1").PrinterSettings.PrinterName);
        }

        [Fact]
        public void ReceiptPaperButtonSetsPaperWidth()
        {
            Get<RadioButton>("rb_58mm").Checked = true;
            // PaperSize width is in hundredths of an inch: 58 mm is about 2.28 inches, which gives
            // 228.
            Assert.Equal(228, Get<PrintDocument>("printDocument1").DefaultPageSettings.PaperSize.Width);
            Assert.Equal(18, Get<int>("_lineHeight"));
        }

        [Fact]
        public void SettingsComeBackInANewWindowOrStartValues()
        {
            // The file is deleted in finally, so later forms start from defaults such as a bar
            // width of 200.
            string ini = Path.Combine(Path.GetDirectoryName(typeof(dm.Form1).Assembly.Location), "config.ini");
            Assert.Equal(200, Get<int>("_barWidth"));
            Get<NumericUpDown>("txtW").Value = 321;
            Get<NumericUpDown>("numericUd_HorizontalOffset").Value = 5;
            Get<ComboBox>("cmb_ITF").Text = "QR_CODE";
            Get<NumericUpDown>("nPrintNum").Value = 3;
            Call("btn_Settings_Click", null, EventArgs.Empty);
            try
            {
                // A second form reads the saved file. _paperWidth must be 60 although this test
                // never sets it.
                using (var again = new Form1Tests())
                {
                    Assert.Equal(321, again.Get<int>("_barWidth"));
                    Assert.Equal(5, again.Get<int>("_offsetX"));
                    Assert.Equal(60, again.Get<int>("_paperWidth"));
                    Assert.Equal("QR_CODE", again.Get<ComboBox>("cmb_ITF").Text);
                    Assert.Equal(3, again.Get<int>("_printCount"));
                }
            }
            finally
            {
                File.Delete(ini);
            }
        }

        private static string Card(string variable, string text, string encoding)
        {
            // Writes the card text in the given encoding and points the variable at the file that
            // the form reads as the card.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, text, System.Text.Encoding.GetEncoding(encoding));
            Environment.SetEnvironmentVariable(variable, file);
            return file;
        }

        [Fact]
        public void IdCardGivesItsRowAndNoCardItsError()
        {
            // The card has the name on the first line and the number on the second. The row gets
            // the number as its code and the name as its text.
            Card("TERMB_CARD", "张三\n110101199003071234\n", "GB2312");
            Call("ReadIdCard_Click", null, EventArgs.Empty);
            DataGridViewRow row = Get<DataGridView>("dataGridView1").Rows[0];
            Assert.Equal(new object[] { "110101199003071234", "张三" }, new[] { row.Cells[0].Value, row.Cells[1].Value });
            // A path with no file stands for an empty reader. GetIDCode then reports false and a
            // message through its first two parameters.
            Environment.SetEnvironmentVariable("TERMB_CARD", "/nonexistent");
            object[] args = { true, "", "", "" };
            Call("GetIDCode", args);
            Assert.Equal(new object[] { false, "请放身份证" }, new[] { args[0], args[1] });
        }

        [Fact]
        public void SocialSecurityCardGivesItsRow()
        {
            // In pipe-separated fields, the second field becomes the code and the fifth the text.
            Card("SSCARD_CARD", "110000|123456789012345678|A01|C9|李四|1|\n", "UTF-8");
            Call("ReadSocialCard_Click", null, EventArgs.Empty);
            DataGridViewRow row = Get<DataGridView>("dataGridView1").Rows[0];
            Assert.Equal(new object[] { "123456789012345678", "李四" }, new[] { row.Cells[0].Value, row.Cells[1].Value });
        }

        [Fact]
        public void PollingAddsTheCardOnceAndPrintsItOnce()
        {
            int pages = 0;
            Get<PrintDocument>("printDocument1").PrintController = new PreviewPrintController();
            Get<PrintDocument>("printDocument1").PrintPage += (s, e) => pages++;
            Get<CheckBox>("chk_IdCard").Checked = true;
            Card("TERMB_CARD", "王五\n110101199003071234\n", "GB2312");
            // Two polls read the same card, but it must be added and printed only once.
            Call("ProcessPrintQueue");
            Call("ProcessPrintQueue");
            Assert.Equal(1, Get<DataGridView>("dataGridView1").Rows.Count);
            Assert.Equal(1, pages);
        }
    }

    public class CipherUtilTests
    {
        private static string Run(string name, string input, string key)
        {
            try
            {
                // The type is found by full name in Form1's assembly, and the method is called as
                // static with the text and key.
                return (string)typeof(dm.Form1).Assembly.GetType("Cryptography2.CipherUtil").GetMethod(name).Invoke(null, new object[] { input, key });
            }
            catch (TargetInvocationException)
            {
                // A failing call becomes null, so a wrong key passes the not-equal check whether
                // decryption throws or returns other text.
                return null;
            }
        }

        [Fact]
        public void RoundTripGivesTheTextBackOnlyForItsKey()
        {
            // Mixed Chinese and Latin text checks that multibyte characters survive the round
            // trip.
            string secret = Run("Encrypt", "条码打印 label", "12345678");
            Assert.NotEqual("条码打印 label", secret);
            Assert.Equal("条码打印 label", Run("Decrypt", secret, "12345678"));
            Assert.NotEqual("条码打印 label", Run("Decrypt", secret, "87654321"));
        }
    }
}
