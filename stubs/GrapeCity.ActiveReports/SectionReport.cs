// Stand-in for the reporting library's section reports, written for this project: it reads a
// section layout and lays its sections out over DataSource as lines of text. No paging or rendering.
using GrapeCity.ActiveReports.Document.Section;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace GrapeCity.ActiveReports
{
    public class SectionReport
    {
        public object DataSource { get; set; }

        public List<Section> Sections { get; } = new List<Section>();

        /// <summary>
        /// Reads &lt;Section Type="..."&gt; elements, each with &lt;Control Name DataField Text /&gt; elements.
        /// </summary>
        public void LoadLayout(XmlReader reader)
        {
            foreach (XElement element in XDocument.Load(reader).Root.Elements("Section"))
            {
                Section section = new Section { Type = (string)element.Attribute("Type") };
                section.Controls.AddRange(element.Elements("Control").Select(control => new TextBox { Name = (string)control.Attribute("Name"), DataField = (string)control.Attribute("DataField"), Text = (string)control.Attribute("Text") }));
                Sections.Add(section);
            }
        }

        /// <summary>
        /// The sections in layout order: the Detail section once per row of the DataSource table,
        /// each control showing its field of the row; every other section once, with its texts.
        /// </summary>
        internal string[] Run()
        {
            List<string> lines = new List<string>();
            foreach (Section section in Sections)
            {
                IEnumerable<DataRow> rows = section.Type == "Detail" ? ((DataTable)DataSource).Rows.Cast<DataRow>() : new DataRow[] { null };
                lines.AddRange(rows.Select(row => string.Join("\t", section.Controls.Select(control => row != null && control.DataField != null ? row[control.DataField] : control.Text))));
            }
            return lines.ToArray();
        }
    }
}

namespace GrapeCity.ActiveReports.Document.Section
{
    public class Section
    {
        public string Type { get; set; }

        public List<TextBox> Controls { get; } = new List<TextBox>();
    }

    public class TextBox
    {
        public string Name { get; set; }
        public string DataField { get; set; }
        public string Text { get; set; }
    }
}

namespace GrapeCity.ActiveReports.Diagnostics
{
}
