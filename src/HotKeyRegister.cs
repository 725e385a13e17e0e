using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace de_rentarix_time4breax
{
    /// <summary>
    /// A system-wide hotkey bound to a window handle and an id. Registration throws when the keys
    /// are taken; HotKeyPressed is raised for each WM_HOTKEY of this window and id.
    /// </summary>
    public class HotKeyRegister : IMessageFilter, IDisposable
    {
        private const int WM_HOTKEY = 0x0312;

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        private IntPtr hWnd;
        private int id;

        public event EventHandler HotKeyPressed;

        public HotKeyRegister(IntPtr hWnd, int id, KeyModifiers modifiers, Keys key)
        {
            if (!RegisterHotKey(hWnd, id, (uint)modifiers, (uint)key))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            this.hWnd = hWnd;
            this.id = id;
            Application.AddMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_HOTKEY && m.HWnd == hWnd && (int)m.WParam == id)
            {
                if (HotKeyPressed != null) HotKeyPressed(this, EventArgs.Empty);
                return true;
            }
            return false;
        }

        public void Dispose()
        {
            Application.RemoveMessageFilter(this);
            UnregisterHotKey(hWnd, id);
        }
    }
}
