/*
 * xUnit tests that drive a new Form1 for each test: each selects a combo item, clicks the button
 * and checks the lines the viewer shows, and Dispose closes the form afterward.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WinformLocateDataSource.Tests
{
    /// <summary>
    /// Drives Form1 as Program starts it: pick a combo item, press 报表展示, read the viewer's lines.
    /// Run from the build output folder, where Reports\ lies.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        private readonly Form1 form = new Form1();

        private ComboBox ComboBox => (ComboBox)form.Controls["comboBox1"];

        private string[] Click()
        {
            // The form is shown first because PerformClick raises Click only when the button can
            // be selected, which needs a visible form.
            form.Show();
            ((Button)form.Controls["button1"]).PerformClick();
            // Sidebar is a Panel, so the viewer's only child TextBox is the read-only box whose
            // Lines the loaded report filled.
            return form.Controls["viewer1"].Controls.OfType<TextBox>().Single().Lines;
        }

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void StartShowsTheFourReportsWithRdlSelectedTheButtonAndTheViewer()
        {
            Assert.Equal(new object[] { "RDL报表", "页面报表", "区域报表", "区域报表（基于代码）" }, ComboBox.Items.Cast<object>());
            Assert.Equal(0, ComboBox.SelectedIndex);
            Assert.Equal("报表展示", form.Controls["button1"].Text);
            Assert.IsType<GrapeCity.ActiveReports.Viewer.Win.Viewer>(form.Controls["viewer1"]);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void PageReportsShowTheTwentySixRowsThatLocateDataSourceGives(int item)
        {
            ComboBox.SelectedIndex = item;
            string[] lines = Click();
            // 27 lines: one header of field names plus 26 data rows, A001 through A026.
            Assert.Equal(27, lines.Length);
            Assert.Equal("产品编号\t产品名称\t单价\t库存量\t产地", lines[0]);
            Assert.Equal("A001\t苹果\t10\t300\t中国", lines[1]);
            Assert.Equal("A026\t芒果\t30\t400\t中国", lines[26]);
            Assert.All(lines.Skip(1), line => Assert.EndsWith("\t中国", line));
        }

        [Theory]
        [InlineData(2)]
        [InlineData(3)]
        public void SectionReportsShowTheTwentyOneRowsOfTheirDataSource(int item)
        {
            ComboBox.SelectedIndex = item;
            string[] lines = Click();
            // 22 lines: the header titles once, then the detail section once for each of 21 rows.
            Assert.Equal(22, lines.Length);
            Assert.Equal("产品编号\t产品名称\t单价\t库存量", lines[0]);
            Assert.Equal("A10002\t苹果\t10\t150", lines[1]);
            Assert.Equal("A15481\t菠萝\t209\t501", lines[21]);
        }

        [Fact]
        public void WithNothingSelectedTheViewerKeepsItsDocument()
        {
            ComboBox.SelectedIndex = 2;
            string[] before = Click();
            // With nothing selected and unmatched text, the click must leave the earlier lines in
            // place rather than clear them.
            ComboBox.SelectedIndex = -1;
            ComboBox.Text = "无此报表";
            Assert.Equal(before, Click());
        }
    }
}
