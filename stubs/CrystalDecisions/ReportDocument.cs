// Stand-in for SAP Crystal Reports' engine (CrystalDecisions.CrystalReports.Engine; commercial,
// not served): a report is a list of text objects whose {?name} parameter fields are filled from
// SetParameterValue; PrintToPrinter prints them with System.Drawing.Printing on PrintOptions.PrinterName,
// or on the default printer when that is empty.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportObject
    {
        public string Name { get; set; }
        /// <summary>Place and size in hundredths of an inch from the page's top left margin.</summary>
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; } = 280;
        public int Height { get; set; } = 20;
    }

    public class TextObject : ReportObject
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; } = new Font("DejaVu Sans", 10F);
    }

    public class ReportDefinition
    {
        public List<ReportObject> ReportObjects { get; } = new List<ReportObject>();
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; } = "";
    }

    public class ReportDocument : Component
    {
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();

        public PrintOptions PrintOptions { get; } = new PrintOptions();

        public void SetParameterValue(string name, object val)
        {
            parameters[name] = val;
        }

        /// <summary>The text with each {?name} replaced by that parameter's value.</summary>
        public string Fill(string text)
        {
            return Regex.Replace(text ?? "", @"\{\?(\w+)\}", m => parameters.TryGetValue(m.Groups[1].Value, out object v) ? Convert.ToString(v) : "");
        }

        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            using (var doc = new PrintDocument())
            {
                doc.DocumentName = GetType().Name;
                if (PrintOptions.PrinterName != "")
                    doc.PrinterSettings.PrinterName = PrintOptions.PrinterName;
                doc.PrinterSettings.Copies = (short)nCopies;
                doc.PrinterSettings.Collate = collated;
                doc.PrintPage += (s, e) =>
                {
                    var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip };
                    foreach (var o in ReportDefinition.ReportObjects)
                        if (o is TextObject t)
                            e.Graphics.DrawString(Fill(t.Text), t.Font, Brushes.Black, new RectangleF(e.MarginBounds.Left + t.Left, e.MarginBounds.Top + t.Top, t.Width, t.Height), format);
                };
                doc.Print();
            }
        }

        public void Close()
        {
            parameters.Clear();
        }
    }

    public class ReportClass : ReportDocument
    {
    }
}
