// Stand-in for WindowsHookLib's global mouse hook. No global hook exists here: MouseDown is
// raised for mouse buttons pressed inside this application (a message filter), and a handler
// that sets Handled keeps the click from its control.
using System;
using System.Windows.Forms;

namespace WindowsHookLib
{
    public class MouseEventArgs : System.Windows.Forms.MouseEventArgs
    {
        public MouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta)
            : base(button, clicks, x, y, delta) { }

        public bool Handled { get; set; }
    }

    public class MouseHook : IMessageFilter
    {
        private const int WM_LBUTTONDOWN = 0x0201, WM_RBUTTONDOWN = 0x0204, WM_MBUTTONDOWN = 0x0207, WM_XBUTTONDOWN = 0x020B;

        public event EventHandler<MouseEventArgs> MouseDown;

        public bool State { get; private set; }

        public void InstallHook()
        {
            if (State) return;
            Application.AddMessageFilter(this);
            State = true;
        }

        public void RemoveHook()
        {
            Application.RemoveMessageFilter(this);
            State = false;
        }

        public bool PreFilterMessage(ref Message m)
        {
            MouseButtons button;
            switch (m.Msg)
            {
                case WM_LBUTTONDOWN: button = MouseButtons.Left; break;
                case WM_RBUTTONDOWN: button = MouseButtons.Right; break;
                case WM_MBUTTONDOWN: button = MouseButtons.Middle; break;
                case WM_XBUTTONDOWN: button = ((m.WParam.ToInt64() >> 16) & 0xFFFF) == 1 ? MouseButtons.XButton1 : MouseButtons.XButton2; break;
                default: return false;
            }
            return OnMouseDown(button, Control.MousePosition.X, Control.MousePosition.Y);
        }

        /// <summary>Raises MouseDown for a button pressed; true when a handler set Handled.</summary>
        public bool OnMouseDown(MouseButtons button, int x, int y)
        {
            var e = new MouseEventArgs(button, 1, x, y, 0);
            MouseDown?.Invoke(this, e);
            return e.Handled;
        }
    }
}
