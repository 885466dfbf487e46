// Stand-in for the reporting library's viewer, written for this project: it runs the report it is
// given and shows the report's lines in a read-only text box. No pages, printing, export or sidebar contents.
using System.Windows.Forms;

namespace GrapeCity.ActiveReports.Viewer.Win
{
    public class Viewer : Control
    {
        private readonly TextBox text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };

        public Viewer()
        {
            Controls.Add(text);
            Controls.Add(Sidebar);
        }

        public int CurrentPage { get; set; }
        public int PreviewPages { get; set; }
        public Sidebar Sidebar { get; } = new Sidebar { Dock = DockStyle.Left };

        public void LoadDocument(PageDocument document)
        {
            text.Lines = document.Run();
        }

        public void LoadDocument(SectionReport report)
        {
            text.Lines = report.Run();
        }
    }

    public class Sidebar : Panel
    {
        public Panel ParametersPanel { get; } = new Panel();
        public Panel SearchPanel { get; } = new Panel();
        public ThumbnailsPanel ThumbnailsPanel { get; } = new ThumbnailsPanel();
        public TocPanel TocPanel { get; } = new TocPanel();
    }

    public class ThumbnailsPanel : Panel
    {
        public double Zoom { get; set; }
    }

    public class TocPanel : Panel
    {
        public bool Expanded { get; set; }
    }
}
