// Stand-in for Janus GridEX's MultiColumnCombo (commercial, not served), built on ComboBox:
// rows from DataSource (none chosen when it is set, each list apart), Value is the value member of the row chosen,
// or the value set when no row has it; Text is the chosen row's display member.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    public class MultiColumnCombo : ComboBox, ISupportInitialize
    {
        private object valueNotInList;

        /// <summary>A binding context of its own: lists on one DataSource choose their rows apart.</summary>
        public MultiColumnCombo()
        {
            BindingContext = new BindingContext();
        }

        public GridEXLayout DesignTimeLayout { get; set; }

        public ComboStyle ComboStyle
        {
            get { return DropDownStyle == ComboBoxStyle.DropDownList ? ComboStyle.DropDownList : ComboStyle.Combo; }
            set { DropDownStyle = value == ComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>The value member of the row chosen; setting it chooses the row whose value member equals it
        /// (none: no row, and the value set is read back).</summary>
        public object Value
        {
            get { return SelectedIndex < 0 ? valueNotInList : FilterItemOnProperty(Items[SelectedIndex], ValueMember); }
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
                valueNotInList = index < 0 ? value : null;
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            SelectedIndex = -1;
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
