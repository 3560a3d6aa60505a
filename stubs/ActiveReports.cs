// Stand-in for GrapeCity ActiveReports, a renderer: Run() prints each formatted section as a line of Document.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
    public class Field
    {
        public object Value;
    }

    public class FieldCollection : Dictionary<string, Field>
    {
        public void Add(string name) => this[name] = new Field();
    }

    public class SectionReport
    {
        public event EventHandler DataInitialize;
        public FieldCollection Fields = new FieldCollection();
        public List<Section> Sections = new List<Section>();
        public DataTable DataSource;
        public List<string> Document = new List<string>();

        public void Run()
        {
            DataInitialize?.Invoke(this, EventArgs.Empty);
            foreach (var section in Sections.OfType<PageHeader>()) Print(section, null);
            for (int i = 0; i < DataSource.Rows.Count; i++)
                foreach (var section in Sections)
                    if (section is Detail || section is GroupHeader && Key(i - 1) != Key(i) || section is GroupFooter && Key(i + 1) != Key(i))
                        Print(section, DataSource.Rows[i]);
        }

        private string Key(int i) => i < 0 || i == DataSource.Rows.Count ? null
            : string.Join("\t", Sections.OfType<GroupHeader>().Select(h => DataSource.Rows[i][h.DataField]));

        private void Print(Section section, DataRow row)
        {
            foreach (var c in section.Controls.Where(c => c.DataField != null))
                c.Value = Fields.ContainsKey(c.DataField) ? Fields[c.DataField].Value : row[c.DataField];
            section.OnFormat();
            Document.Add(string.Join(" ", section.Controls.Where(c => c.Visible).Select(c => c.Value)));
        }
    }
}

namespace GrapeCity.ActiveReports.SectionReportModel
{
    public class ARControl
    {
        public string DataField;
        public object Value;
        public bool Visible = true;
    }

    public class TextBox : ARControl { }

    public class Label : ARControl { }

    public class Section
    {
        public List<ARControl> Controls = new List<ARControl>();
        public event EventHandler Format;
        internal void OnFormat() => Format?.Invoke(this, EventArgs.Empty);
    }

    public class PageHeader : Section { }

    public class GroupHeader : Section
    {
        public string DataField;
    }

    public class Detail : Section { }

    public class GroupFooter : Section { }
}
