// Stand-in for Gma.UserActivityMonitor.HookManager, the public global mouse/keyboard hook library
// (SetWindowsHookEx, Windows only). Only the events SentinelLib uses: MouseMove polls the cursor position while
// someone listens and reports each change in screen coordinates, with the buttons held anywhere on the screen (under
// Mono the X pointer's own state: Control.MouseButtons only knows this program's windows there); KeyDown reports key
// presses that reach this program's own windows (a message filter: X11 has no global hook); DisplaySettingsChanged is
// the system's event.
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Gma.UserActivityMonitor
{
    public static class HookManager
    {
        private const int pollInterval = 50;
        private static MouseEventHandler mouseMove;
        private static System.Threading.Timer poller;
        private static System.Drawing.Point last = new System.Drawing.Point(int.MinValue, int.MinValue);

        public static event MouseEventHandler MouseMove
        {
            add
            {
                lock (typeof(HookManager))
                {
                    mouseMove += value;
                    // a new listener starts from an unknown position: its first poll reports where the cursor is
                    if (poller == null) { last = new System.Drawing.Point(int.MinValue, int.MinValue); poller = new System.Threading.Timer(_ => Poll(), null, 0, pollInterval); }
                }
            }
            remove
            {
                lock (typeof(HookManager))
                {
                    mouseMove -= value;
                    if (mouseMove == null && poller != null) { poller.Dispose(); poller = null; }
                }
            }
        }

        private static void Poll()
        {
            var p = Control.MousePosition;
            MouseEventHandler handler;
            lock (typeof(HookManager))
            {
                if (p == last) return;
                last = p;
                handler = mouseMove;
            }
            if (handler != null) handler(null, new MouseEventArgs(Buttons(), 0, p.X, p.Y, 0));
        }

        [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")] private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11.so.6")] private static extern bool XQueryPointer(IntPtr display, IntPtr window, out IntPtr root, out IntPtr child, out int rootX, out int rootY, out int winX, out int winY, out uint mask);
        private static IntPtr display;

        private static MouseButtons Buttons()
        {
            if (Type.GetType("Mono.Runtime") == null) return Control.MouseButtons;
            IntPtr root, child; int rootX, rootY, winX, winY; uint mask;
            lock (typeof(HookManager))
            {
                if (display == IntPtr.Zero) display = XOpenDisplay(IntPtr.Zero);
                if (display == IntPtr.Zero || !XQueryPointer(display, XDefaultRootWindow(display), out root, out child, out rootX, out rootY, out winX, out winY, out mask)) return Control.MouseButtons;
            }
            // Button1Mask, Button2Mask, Button3Mask
            return ((mask & 0x100) != 0 ? MouseButtons.Left : MouseButtons.None) | ((mask & 0x200) != 0 ? MouseButtons.Middle : MouseButtons.None) | ((mask & 0x400) != 0 ? MouseButtons.Right : MouseButtons.None);
        }

        private static KeyEventHandler keyDown;
        private static KeyFilter filter;

        public static event KeyEventHandler KeyDown
        {
            add
            {
                lock (typeof(HookManager))
                {
                    keyDown += value;
                    if (filter == null) { filter = new KeyFilter(); Application.AddMessageFilter(filter); }
                }
            }
            remove
            {
                lock (typeof(HookManager))
                {
                    keyDown -= value;
                    if (keyDown == null && filter != null) { Application.RemoveMessageFilter(filter); filter = null; }
                }
            }
        }

        private class KeyFilter : IMessageFilter
        {
            private const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) return false;
                var handler = keyDown;
                if (handler != null) handler(null, new KeyEventArgs((Keys)(int)m.WParam | Control.ModifierKeys));
                return false;
            }
        }

        public static event EventHandler DisplaySettingsChanged
        {
            add { SystemEvents.DisplaySettingsChanged += value; }
            remove { SystemEvents.DisplaySettingsChanged -= value; }
        }
    }
}
