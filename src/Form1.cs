/*
 * Shows one of four reports in an ActiveReports viewer, picked by the combo box index when the
 * button is clicked. The two .rdlx reports get their data at render time: the viewer's document
 * raises LocateDataSource, and locatedata answers it with the table from returndata. The .rpx
 * section report and the code-defined section report are given GetDataSource's table directly
 * before loading. Each click builds a new report object, and the viewer is the only state shared
 * between clicks.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Diagnostics;
using GrapeCity.ActiveReports.Document.Section;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace WinformLocateDataSource
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// InitializeComponent creates the viewer, combo box and button, and hooks button1_Click to
        /// the button.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The four checks test the same index one by one, so at most one branch runs; any
            // index outside 0–3, such as -1 when no item is selected, leaves the viewer's current
            // content unchanged.
            if (comboBox1.SelectedIndex == 0)
            {
                //RDL报表
                GrapeCity.ActiveReports.PageReport pageReport1 = new GrapeCity.ActiveReports.PageReport(new FileInfo(@"Reports\RDL报表.rdlx"));
                // The handler is attached before the document reaches the viewer, so it is already
                // listening when the report asks for its data.
                pageReport1.Document.LocateDataSource += new GrapeCity.ActiveReports.LocateDataSourceEventHandler(locatedata);
                viewer1.LoadDocument(pageReport1.Document);
            }
            if (comboBox1.SelectedIndex == 1)
            {
                //页面报表
                GrapeCity.ActiveReports.PageReport pageReport1 = new GrapeCity.ActiveReports.PageReport(new FileInfo(@"Reports\页面报表.rdlx"));
                // Report paths are relative, so they resolve against the process's current
                // directory rather than the executable's folder.
                pageReport1.Document.LocateDataSource += new GrapeCity.ActiveReports.LocateDataSourceEventHandler(locatedata);
                viewer1.LoadDocument(pageReport1.Document);
            }
            if (comboBox1.SelectedIndex == 2)
            {
                //区域报表
                GrapeCity.ActiveReports.SectionReport sectionReport1 = new GrapeCity.ActiveReports.SectionReport();
                // The layout is read from a relative path, as in the page report branches.
                System.Xml.XmlTextReader xmlTextReader1 = new System.Xml.XmlTextReader(@"Reports\区域报表.rpx");
                // With no resolver, external resources referenced in the layout XML are not
                // fetched while it is read.
                xmlTextReader1.XmlResolver = null;
                sectionReport1.LoadLayout(xmlTextReader1);
                // The data source is assigned after LoadLayout; the reader is closed only once the
                // layout has been read.
                sectionReport1.DataSource = GetDataSource();
                xmlTextReader1.Close();
                viewer1.LoadDocument(sectionReport1);
            }
            if (comboBox1.SelectedIndex == 3)
            {
                // This report's layout is defined in code, so no file is read; only its data
                // source has to be supplied.
                Reports.SectionReport1 sectionReport1 = new Reports.SectionReport1();
                sectionReport1.DataSource = GetDataSource();
                viewer1.LoadDocument(sectionReport1);
            }     
        }
        /// <summary>
        /// Supplies data only when both names match exactly, since C# string equality is
        /// case-sensitive; for any other source or data set, args.Data is not set here.
        /// </summary>
        private void locatedata(object sender, GrapeCity.ActiveReports.LocateDataSourceEventArgs args)
        {
            if (args.DataSourceName == "DataSource1")
            {
                if(args.DataSetName== "DataSet1")
                {
                    args.Data = returndata();
                }
                    
            }
        }
        /// <summary>
        /// Builds a new five-column table on each call, with 26 rows coded A001 to A026. Columns
        /// added by name only default to string type, so a number such as the unit price 10 in row
        /// A001 is stored as the text "10". Product codes are unique, but names repeat; for
        /// example, 苹果 appears in A001, A014, A018 and A021.
        /// </summary>
        private DataTable returndata()
        {
            System.Data.DataTable table = new System.Data.DataTable();
            //创建表头
            table.Columns.Add("产品编号");
            table.Columns.Add("产品名称");
            table.Columns.Add("单价");
            table.Columns.Add("库存量");
            table.Columns.Add("产地");
            table.Rows.Add(new object[] { "A001", "苹果", 10, 300, "中国" });
            table.Rows.Add(new object[] { "A002", "葡萄", 20, 200, "中国" });
            table.Rows.Add(new object[] { "A003", "香蕉", 30, 400, "中国" });
            table.Rows.Add(new object[] { "A004", "甘蔗", 10, 300, "中国" });
            table.Rows.Add(new object[] { "A005", "荔枝", 20, 200, "中国" });
            table.Rows.Add(new object[] { "A006", "芒果", 30, 400, "中国" });
            table.Rows.Add(new object[] { "A007", "猕猴桃", 110, 300, "中国" });
            table.Rows.Add(new object[] { "A008", "柠檬", 210, 200, "中国" });
            table.Rows.Add(new object[] { "A009", "栗子", 320, 400, "中国" });
            table.Rows.Add(new object[] { "A010", "火龙果", 100, 300, "中国" });
            table.Rows.Add(new object[] { "A011", "青芒", 250, 200, "中国" });
            table.Rows.Add(new object[] { "A012", "巴旦木", 320, 200, "中国" });
            table.Rows.Add(new object[] { "A013", "土豆", 380, 400, "中国" });
            table.Rows.Add(new object[] { "A014", "苹果", 110, 300, "中国" });
            table.Rows.Add(new object[] { "A015", "葡萄", 420, 200, "中国" });
            table.Rows.Add(new object[] { "A016", "香蕉", 530, 400, "中国" });
            table.Rows.Add(new object[] { "A017", "土豆", 380, 400, "中国" });
            table.Rows.Add(new object[] { "A018", "苹果", 110, 300, "中国" });
            table.Rows.Add(new object[] { "A019", "葡萄", 420, 200, "中国" });
            table.Rows.Add(new object[] { "A020", "香蕉", 530, 400, "中国" });
            table.Rows.Add(new object[] { "A021", "苹果", 10, 300, "中国" });
            table.Rows.Add(new object[] { "A022", "葡萄", 20, 200, "中国" });
            table.Rows.Add(new object[] { "A023", "香蕉", 30, 400, "中国" });
            table.Rows.Add(new object[] { "A024", "甘蔗", 10, 300, "中国" });
            table.Rows.Add(new object[] { "A025", "荔枝", 20, 200, "中国" });
            table.Rows.Add(new object[] { "A026", "芒果", 30, 400, "中国" });
            return table;
        }
        /// <summary>
        /// Builds a new four-column table with 21 rows and no origin column. Product codes repeat
        /// (A10002 appears five times), so the code cannot serve as a row key. As in returndata,
        /// the numbers are stored as strings.
        /// </summary>
        private DataTable GetDataSource()
        {
            System.Data.DataTable table = new System.Data.DataTable();
            //创建表头
            table.Columns.Add("产品编号");
            table.Columns.Add("产品名称");
            table.Columns.Add("单价");
            table.Columns.Add("库存量");
            table.Rows.Add(new object[] { "A10002", "苹果", 10,150 });
            table.Rows.Add(new object[] { "A15681", "香蕉", 230, 350 });
            table.Rows.Add(new object[] { "A15481", "菠萝", 220, 250 });
            table.Rows.Add(new object[] { "A10002", "苹果", 250, 350 });
            table.Rows.Add(new object[] { "A15681", "香蕉", 120, 750 });
            table.Rows.Add(new object[] { "A12681", "菠萝", 320, 550 });
            table.Rows.Add(new object[] { "A10002", "苹果", 520, 560 });
            table.Rows.Add(new object[] { "A15681", "香蕉", 620, 250 });
            table.Rows.Add(new object[] { "A15081", "菠萝", 720, 510 });
            table.Rows.Add(new object[] { "A10002", "苹果", 320, 500 });
            table.Rows.Add(new object[] { "A15681", "香蕉", 290, 950 });
            table.Rows.Add(new object[] { "A15681", "菠萝", 720, 650 });
            table.Rows.Add(new object[] { "A11202", "苹果", 520, 350 });
            table.Rows.Add(new object[] { "A15681", "香蕉", 620, 950 });
            table.Rows.Add(new object[] { "A15681", "菠萝", 820, 550 });
            table.Rows.Add(new object[] { "A10002", "苹果", 20, 650 });
            table.Rows.Add(new object[] { "A15781", "香蕉", 20, 350 });
            table.Rows.Add(new object[] { "A15081", "菠萝", 20, 509 });
            table.Rows.Add(new object[] { "A10102", "苹果", 200, 505 });
            table.Rows.Add(new object[] { "A15611", "香蕉", 290, 580 });
            table.Rows.Add(new object[] { "A15481", "菠萝", 209, 501 });
            return table;
        }
    }
}
