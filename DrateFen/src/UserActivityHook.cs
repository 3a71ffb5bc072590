/*
 * Watches the application's own message loop and turns its mouse and keyboard messages into .NET
 * events. Start registers the instance as a message filter at most once. After that, each message
 * the loop dispatches passes through PreFilterMessage, which sorts it by message number into mouse
 * activity, key down, key up or character and raises the matching event if it has handlers. The
 * event arguments are built from the message's WParam or from the current cursor, button and
 * modifier state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrateFen
{
    /// <summary>
    /// Reports the mouse and key activity in the program's own windows. It reads the messages
    /// of the application's message loop (Application.AddMessageFilter), so it works under Mono
    /// as on Windows; nothing is taken from other programs.
    /// </summary>
    public class UserActivityHook : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100;
        private const int WM_KEYUP = 0x101;
        private const int WM_CHAR = 0x102;
        private const int WM_SYSKEYDOWN = 0x104;
        private const int WM_SYSKEYUP = 0x105;
        private const int WM_MOUSEMOVE = 0x200;
        private const int WM_LBUTTONDOWN = 0x201;
        private const int WM_LBUTTONUP = 0x202;
        private const int WM_RBUTTONDOWN = 0x204;
        private const int WM_RBUTTONUP = 0x205;
        private const int WM_MBUTTONDOWN = 0x207;
        private const int WM_MBUTTONUP = 0x208;
        private const int WM_MOUSEWHEEL = 0x20A;

        /// <summary>
        /// Keeps Start from registering this filter a second time; a second AddMessageFilter would
        /// put the same filter in the list twice, so each message would raise its events twice.
        /// </summary>
        private bool started;

        public event MouseEventHandler OnMouseActivity;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event KeyEventHandler KeyUp;

        public void Start()
        {
            if (!started)
            {
                Application.AddMessageFilter(this);
                started = true;
            }
        }

        /// <summary>
        /// Only watches: every message still goes on to its window.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_MOUSEMOVE:
                case WM_LBUTTONDOWN:
                case WM_LBUTTONUP:
                case WM_RBUTTONDOWN:
                case WM_RBUTTONUP:
                case WM_MBUTTONDOWN:
                case WM_MBUTTONUP:
                case WM_MOUSEWHEEL:
                    if (OnMouseActivity != null)
                    {
                        // The position is read from Control.MousePosition at filter time, not
                        // taken from the message, so X and Y are screen coordinates and not
                        // relative to any window.
                        Point position = Control.MousePosition;
                        // Clicks and Delta are always 0, so a wheel message gives no direction and
                        // amount. Handlers can tell a move from a click only by the buttons held
                        // at that moment.
                        OnMouseActivity(this, new MouseEventArgs(Control.MouseButtons, 0, position.X, position.Y, 0));
                    }
                    break;
                // The low 16 bits of WParam are the virtual-key code, and Control.ModifierKeys
                // adds the modifiers held now. For example, Ctrl+S gives WParam 0x53, which
                // becomes Keys.S | Keys.Control.
                case WM_KEYDOWN:
                case WM_SYSKEYDOWN:
                    if (KeyDown != null)
                        KeyDown(this, new KeyEventArgs((Keys)(m.WParam.ToInt64() & 0xFFFF) | Control.ModifierKeys));
                    break;
                case WM_KEYUP:
                case WM_SYSKEYUP:
                    if (KeyUp != null)
                        KeyUp(this, new KeyEventArgs((Keys)(m.WParam.ToInt64() & 0xFFFF) | Control.ModifierKeys));
                    break;
                case WM_CHAR:
                    // For WM_CHAR, WParam carries the translated character code, so its low 16
                    // bits become the char.
                    if (KeyPress != null)
                        KeyPress(this, new KeyPressEventArgs((char)(m.WParam.ToInt64() & 0xFFFF)));
                    break;
            }
            return false;
        }
    }
}
