// Stand-in for Janus GridEX's IntegerUpDown (commercial, not served), built on NumericUpDown
// with whole-number Value, Minimum and Maximum.
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    public class IntegerUpDown : NumericUpDown
    {
        public IntegerUpDown()
        {
            base.Maximum = int.MaxValue;
        }

        public new int Value
        {
            get { return (int)base.Value; }
            set { base.Value = value; }
        }

        public new int Minimum
        {
            get { return (int)base.Minimum; }
            set { base.Minimum = value; }
        }

        public new int Maximum
        {
            get { return (int)base.Maximum; }
            set { base.Maximum = value; }
        }

        public TextAlignment TextAlignment
        {
            get { return TextAlign == HorizontalAlignment.Center ? TextAlignment.Center : TextAlign == HorizontalAlignment.Right ? TextAlignment.Far : TextAlignment.Near; }
            set { TextAlign = value == TextAlignment.Center ? HorizontalAlignment.Center : value == TextAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left; }
        }
    }
}
