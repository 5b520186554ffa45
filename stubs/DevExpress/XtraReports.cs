// Stand-in for DevExpress XtraReports (commercial, not served): a report is a list of bands
// holding labels; it prints them with System.Drawing.Printing to the named printer, keeps its
// layout as XML, and ReportDesignTool is a plain designer that lists the labels to edit.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

// Imported by the first commit's main windows, which use nothing of it.
namespace DevExpress.XtraPrinting
{
    internal static class Namespace { }
}

namespace DevExpress.XtraReports.UI
{
    public class XRControl
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public PointF LocationF { get; set; }
        public SizeF SizeF { get; set; } = new SizeF(100, 20);
        public Font Font { get; set; } = new Font("DejaVu Sans", 10F);
    }

    public class XRLabel : XRControl { }

    public class Band
    {
        public float HeightF { get; set; }
        public List<XRControl> Controls { get; } = new List<XRControl>();
    }

    public class DetailBand : Band { }

    public class XtraReport : Component
    {
        public List<Band> Bands { get; } = new List<Band>();
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public int PageWidth { get; set; } = 300;

        public IEnumerable<XRControl> AllControls()
        {
            return Bands.SelectMany(b => b.Controls);
        }

        public void SaveLayoutToXml(Stream stream)
        {
            var root = new XElement("report", new XAttribute("name", Name ?? ""), new XAttribute("width", PageWidth));
            foreach (var band in Bands)
                root.Add(new XElement("band", new XAttribute("height", band.HeightF),
                    band.Controls.Select(c => new XElement("label",
                        new XAttribute("name", c.Name ?? ""), new XAttribute("text", c.Text ?? ""),
                        new XAttribute("x", c.LocationF.X), new XAttribute("y", c.LocationF.Y),
                        new XAttribute("width", c.SizeF.Width), new XAttribute("height", c.SizeF.Height),
                        new XAttribute("font", c.Font.Name), new XAttribute("size", c.Font.Size),
                        new XAttribute("bold", c.Font.Bold)))));
            root.Save(stream);
        }

        public void LoadLayoutFromXml(Stream stream)
        {
            var root = XElement.Load(stream);
            Name = (string)root.Attribute("name");
            PageWidth = (int)root.Attribute("width");
            Bands.Clear();
            foreach (var b in root.Elements("band"))
            {
                var band = new DetailBand { HeightF = (float)b.Attribute("height") };
                foreach (var l in b.Elements("label"))
                    band.Controls.Add(new XRLabel
                    {
                        Name = (string)l.Attribute("name"),
                        Text = (string)l.Attribute("text"),
                        LocationF = new PointF((float)l.Attribute("x"), (float)l.Attribute("y")),
                        SizeF = new SizeF((float)l.Attribute("width"), (float)l.Attribute("height")),
                        Font = new Font((string)l.Attribute("font"), (float)l.Attribute("size"), (bool)l.Attribute("bold") ? FontStyle.Bold : FontStyle.Regular)
                    });
                Bands.Add(band);
            }
        }

        /// <summary>Prints the labels, band under band, on the printer named (empty: the default).</summary>
        public void Print(string printerName, short copies = 1)
        {
            using (var doc = new PrintDocument())
            {
                doc.DocumentName = Name ?? GetType().Name;
                if (!string.IsNullOrEmpty(printerName)) doc.PrinterSettings.PrinterName = printerName;
                doc.PrinterSettings.Copies = copies;
                doc.PrintPage += (s, e) =>
                {
                    float top = e.MarginBounds.Top;
                    float left = e.MarginBounds.Left;
                    foreach (var band in Bands)
                    {
                        foreach (var c in band.Controls)
                        {
                            var rect = new RectangleF(left + c.LocationF.X, top + c.LocationF.Y, c.SizeF.Width, c.SizeF.Height);
                            var format = new StringFormat
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center,
                                FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip
                            };
                            e.Graphics.DrawString(c.Text, c.Font, Brushes.Black, rect, format);
                        }
                        top += band.HeightF;
                    }
                };
                doc.Print();
            }
        }
    }

    /// <summary>The designer: a window listing the report's labels (name, text, place, font size)
    /// for editing, beside the fields that may be used in a text as [field].</summary>
    public class ReportDesignTool
    {
        private readonly XtraReport report;
        private readonly IDictionary<string, string> fields;

        public ReportDesignTool(XtraReport report, IDictionary<string, string> fields = null)
        {
            this.report = report;
            this.fields = fields ?? new Dictionary<string, string>();
        }

        /// <summary>Shows the designer; true when the user saved the layout.</summary>
        public bool ShowDesignerDialog()
        {
            var controls = report.AllControls().ToList();
            var grid = new DataGridView { Name = "dgLayout", Dock = DockStyle.Fill, AllowUserToAddRows = false };
            foreach (var col in new[] { "Tên", "Nội dung", "X", "Y", "Rộng", "Cao", "Cỡ chữ" }) grid.Columns.Add(col, col);
            grid.Columns[0].ReadOnly = true;
            foreach (var c in controls)
                grid.Rows.Add(c.Name, c.Text, c.LocationF.X, c.LocationF.Y, c.SizeF.Width, c.SizeF.Height, c.Font.Size);
            var list = new ListBox { Name = "lstFields", Dock = DockStyle.Right, Width = 220 };
            foreach (var f in fields) list.Items.Add("[" + f.Key + "] " + f.Value);
            var save = new Button { Name = "btnSave", Text = "Lưu", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            var designForm = new Form { Text = report.DisplayName ?? report.Name, Width = 800, Height = 400, AcceptButton = save };
            designForm.Controls.Add(grid);
            designForm.Controls.Add(list);
            designForm.Controls.Add(save);
            using (designForm)
            {
                if (designForm.ShowDialog() != DialogResult.OK) return false;
                grid.EndEdit();
                for (int i = 0; i < controls.Count; i++)
                {
                    var r = grid.Rows[i].Cells;
                    var c = controls[i];
                    c.Text = Convert.ToString(r[1].Value);
                    c.LocationF = new PointF(Convert.ToSingle(r[2].Value), Convert.ToSingle(r[3].Value));
                    c.SizeF = new SizeF(Convert.ToSingle(r[4].Value), Convert.ToSingle(r[5].Value));
                    c.Font = new Font(c.Font.FontFamily, Convert.ToSingle(r[6].Value), c.Font.Style);
                }
                return true;
            }
        }
    }
}
