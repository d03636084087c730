using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace linear.Tests
{
    public class Form1Tests : IDisposable
    {
        private readonly dm.Form1 form = new dm.Form1();

        public Form1Tests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Get<T>(string name)
        {
            return (T)typeof(dm.Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private object Call(string name, params object[] args)
        {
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
    }
}
