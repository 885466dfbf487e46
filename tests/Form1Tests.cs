using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WinformLocateDataSource.Tests
{
    /// <summary>
    /// Form1 as Program starts it.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        private readonly Form1 form = new Form1();

        private ComboBox ComboBox => (ComboBox)form.Controls["comboBox1"];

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
    }
}
