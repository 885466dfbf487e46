// Stand-in for the reporting library's page reports, written for this project: it loads an RDL
// definition and asks LocateDataSource for each data set's rows. No layout, paging or rendering.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace GrapeCity.ActiveReports
{
    public delegate void LocateDataSourceEventHandler(object sender, LocateDataSourceEventArgs args);

    public class LocateDataSourceEventArgs : EventArgs
    {
        public LocateDataSourceEventArgs(string dataSourceName, string dataSetName)
        {
            DataSourceName = dataSourceName;
            DataSetName = dataSetName;
        }

        public string DataSourceName { get; }
        public string DataSetName { get; }
        public object Data { get; set; }
    }

    public class PageReport
    {
        public PageReport(FileInfo file)
        {
            Document = new PageDocument(XDocument.Load(file.FullName));
        }

        public PageDocument Document { get; }
    }

    public class PageDocument
    {
        private readonly XDocument definition;

        internal PageDocument(XDocument definition)
        {
            this.definition = definition;
        }

        public event LocateDataSourceEventHandler LocateDataSource;

        /// <summary>
        /// For each data set: a line of its field names, then a line per row of the DataTable
        /// that LocateDataSource hands back, tab-separated.
        /// </summary>
        internal string[] Run()
        {
            XNamespace ns = definition.Root.Name.Namespace;
            List<string> lines = new List<string>();
            foreach (XElement dataSet in definition.Descendants(ns + "DataSet"))
            {
                LocateDataSourceEventArgs args = new LocateDataSourceEventArgs((string)dataSet.Element(ns + "Query").Element(ns + "DataSourceName"), (string)dataSet.Attribute("Name"));
                LocateDataSource?.Invoke(this, args);
                List<XElement> fields = dataSet.Descendants(ns + "Field").ToList();
                lines.Add(string.Join("\t", fields.Select(field => (string)field.Attribute("Name"))));
                if (args.Data is DataTable table)
                {
                    lines.AddRange(table.Rows.Cast<DataRow>().Select(row => string.Join("\t", fields.Select(field => row[(string)field.Element(ns + "DataField")]))));
                }
            }
            return lines.ToArray();
        }
    }
}
