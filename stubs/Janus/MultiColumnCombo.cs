// Stand-in for Janus GridEX's MultiColumnCombo (commercial, not served), built on ComboBox:
// rows from DataSource, Value is the value member of the row chosen, Text its display member.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    public class MultiColumnCombo : ComboBox, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }

        public GridEXLayout DesignTimeLayout { get; set; }

        public ComboStyle ComboStyle
        {
            get { return DropDownStyle == ComboBoxStyle.DropDownList ? ComboStyle.DropDownList : ComboStyle.Combo; }
            set { DropDownStyle = value == ComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>The value member of the row chosen; setting it chooses the row whose value member equals it (none: no row).</summary>
        public object Value
        {
            get { return SelectedIndex < 0 ? null : FilterItemOnProperty(Items[SelectedIndex], ValueMember); }
            set
            {
                int index = -1;
                for (int i = 0; i < Items.Count && value != null && value != DBNull.Value; i++)
                {
                    if (SameValue(FilterItemOnProperty(Items[i], ValueMember), value))
                    {
                        index = i;
                        break;
                    }
                }
                SelectedIndex = index;
            }
        }

        private static bool SameValue(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a is IConvertible && b is IConvertible && decimal.TryParse(Convert.ToString(a), out decimal x) && decimal.TryParse(Convert.ToString(b), out decimal y))
                return x == y;
            return Convert.ToString(a) == Convert.ToString(b);
        }
    }
}
