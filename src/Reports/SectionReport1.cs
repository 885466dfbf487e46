/*
 * Builds in code a two-section report: a page header of four fixed column titles, then a detail
 * section whose four text boxes each show one named field per data row.
 */
namespace WinformLocateDataSource.Reports
{
    /// <summary>
    /// 区域报表（基于代码）：the layout of 区域报表.rpx, built in code; Form1 sets its DataSource.
    /// </summary>
    public class SectionReport1 : GrapeCity.ActiveReports.SectionReport
    {
        public SectionReport1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sections are laid out in the order they are added, so the header line comes before the
        /// detail rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.pageHeader = new GrapeCity.ActiveReports.Document.Section.Section();
            this.detail = new GrapeCity.ActiveReports.Document.Section.Section();
            this.label1 = new GrapeCity.ActiveReports.Document.Section.TextBox();
            this.label2 = new GrapeCity.ActiveReports.Document.Section.TextBox();
            this.label3 = new GrapeCity.ActiveReports.Document.Section.TextBox();
            this.label4 = new GrapeCity.ActiveReports.Document.Section.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.Document.Section.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.Document.Section.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.Document.Section.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.Document.Section.TextBox();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.Document.Section.TextBox[] {
            this.label1,
            this.label2,
            this.label3,
            this.label4});
            this.pageHeader.Type = "PageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.Document.Section.TextBox[] {
            this.textBox1,
            this.textBox2,
            this.textBox3,
            this.textBox4});
            this.detail.Type = "Detail";
            // 
            // label1 to label4
            // 
            this.label1.Name = "label1";
            this.label1.Text = "产品编号";
            this.label2.Name = "label2";
            this.label2.Text = "产品名称";
            this.label3.Name = "label3";
            this.label3.Text = "单价";
            this.label4.Name = "label4";
            this.label4.Text = "库存量";
            // 
            // textBox1 to textBox4
            // 
            this.textBox1.DataField = "产品编号";
            this.textBox1.Name = "textBox1";
            this.textBox2.DataField = "产品名称";
            this.textBox2.Name = "textBox2";
            this.textBox3.DataField = "单价";
            this.textBox3.Name = "textBox3";
            this.textBox4.DataField = "库存量";
            this.textBox4.Name = "textBox4";
            // 
            // SectionReport1
            // 
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
        }

        private GrapeCity.ActiveReports.Document.Section.Section pageHeader;
        private GrapeCity.ActiveReports.Document.Section.Section detail;
        private GrapeCity.ActiveReports.Document.Section.TextBox label1;
        private GrapeCity.ActiveReports.Document.Section.TextBox label2;
        private GrapeCity.ActiveReports.Document.Section.TextBox label3;
        private GrapeCity.ActiveReports.Document.Section.TextBox label4;
        private GrapeCity.ActiveReports.Document.Section.TextBox textBox1;
        private GrapeCity.ActiveReports.Document.Section.TextBox textBox2;
        private GrapeCity.ActiveReports.Document.Section.TextBox textBox3;
        private GrapeCity.ActiveReports.Document.Section.TextBox textBox4;
    }
}
