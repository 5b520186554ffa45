// Stand-in for DevExpress.XtraEditors (commercial, not served): XtraForm is a Form whose
// Appearance.BackColor becomes its BackColor when Options.UseBackColor is set; SeparatorControl
// draws a thin horizontal line across its middle; XtraMessageBox is only named by the files.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }
    }

    public class AppearanceObject
    {
        private readonly Control owner;
        private Color backColor = Color.Empty;

        public AppearanceObject(Control owner)
        {
            this.owner = owner;
            Options = new AppearanceOptions(this);
        }

        public AppearanceOptions Options { get; }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Apply(); }
        }

        internal void Apply()
        {
            if (Options.UseBackColor && backColor != Color.Empty) owner.BackColor = backColor;
        }
    }

    public class AppearanceOptions
    {
        private readonly AppearanceObject appearance;
        private bool useBackColor;

        public AppearanceOptions(AppearanceObject appearance)
        {
            this.appearance = appearance;
        }

        public bool UseBackColor
        {
            get { return useBackColor; }
            set { useBackColor = value; appearance.Apply(); }
        }
    }

    public class SeparatorControl : Control, ISupportInitialize
    {
        public SeparatorControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
            ForeColor = Color.Silver;
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(ForeColor))
                e.Graphics.DrawLine(pen, Padding.Left, Height / 2, Width - Padding.Right - 1, Height / 2);
        }
    }

    public static class XtraMessageBox
    {
    }
}
