using System.Windows.Forms;

namespace Ctrl
{
    /// <summary>Enter in one control of the list moves the focus to the next one.</summary>
    public class KeyDown
    {
        private readonly Control[] controls;

        public KeyDown(Control[] controls)
        {
            this.controls = controls;
            foreach (Control c in controls) c.KeyDown += Control_KeyDown;
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            int i = System.Array.IndexOf(controls, sender);
            if (i < 0 || i + 1 >= controls.Length) return;
            e.SuppressKeyPress = true;
            controls[i + 1].Focus();
        }
    }

    public static class VisibleV2
    {
        public static void Set(object[] controls, bool value)
        {
            foreach (object o in controls)
                if (o is Control c) c.Visible = value;
        }
    }

    /// <summary>Read-only where the control has ReadOnly, else disabled.</summary>
    public static class ReadOnlyV2
    {
        public static void Set(object[] controls, bool value)
        {
            foreach (object o in controls)
            {
                var readOnly = o.GetType().GetProperty("ReadOnly", typeof(bool));
                if (readOnly != null && readOnly.CanWrite) readOnly.SetValue(o, value, null);
                else if (o is Control c) c.Enabled = !value;
            }
        }
    }

    public static class TextV2
    {
        public static void Set(object[] controls, string value)
        {
            foreach (object o in controls)
                if (o is Control c) c.Text = value;
        }
    }
}
