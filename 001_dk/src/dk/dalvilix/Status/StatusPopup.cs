/*
 * A small borderless window on top of the others that shows a title and a text for some seconds
 * (information and status messages) or until HideStatus (help beside a control). One window
 * serves all calls: a new message replaces the one shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dk.dalvilix.Status {
    public static class StatusPopup {
        private static Form window;
        private static Label titleLabel;
        private static Label textLabel;
        private static Timer timer;
        private static EventHandler finish;

        public static void ShowInformation(string text) {
            ShowInformation(null, text);
        }

        public static void ShowInformation(string title, string text) {
            ShowInformation(title, text, 10, null);
        }

        public static void ShowInformation(string title, string text, int seconds, Control parent) {
            ShowStatus(title, text, null, Color.Empty, Color.Empty, Color.Empty, Color.Empty, seconds, true, parent, null);
        }

        /// <summary>
        /// Shows the help text just below the control until HideStatus is called.
        /// </summary>
        public static void ShowHelp(string text, Control near) {
            ShowStatus(null, text, null, Color.Empty, Color.Empty, Color.Empty, Color.Empty, 0, true, near, null);
            if (near != null && near.IsHandleCreated)
                window.Location = near.PointToScreen(new Point(0, near.Height));
        }

        /// <summary>
        /// Shows title and text in the given font and colors (Color.Empty gives the system's
        /// tooltip colors) at the lower right of the parent's screen, or of the primary screen. It
        /// goes away after the given seconds (0: only on HideStatus), and onFinish is called then.
        /// </summary>
        public static void ShowStatus(string title, string text, Font font, Color titleBackColor, Color textBackColor,
            Color titleColor, Color textColor, int seconds, bool autoSize, Control parent, EventHandler onFinish) {
            HideStatus();
            if (window == null || window.IsDisposed) {
                window = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, TopMost = true,
                    StartPosition = FormStartPosition.Manual, Padding = new Padding(6) };
                textLabel = new Label { Dock = DockStyle.Fill };
                titleLabel = new Label { Dock = DockStyle.Top };
                window.Controls.Add(textLabel);
                window.Controls.Add(titleLabel);
                timer = new Timer();
                timer.Tick += (s, e) => HideStatus();
            }
            Font textFont = font ?? SystemFonts.MessageBoxFont;
            titleLabel.Font = new Font(textFont, FontStyle.Bold);
            textLabel.Font = textFont;
            titleLabel.Text = title ?? "";
            titleLabel.Visible = !string.IsNullOrEmpty(title);
            textLabel.Text = text ?? "";
            window.BackColor = textBackColor.IsEmpty ? SystemColors.Info : textBackColor;
            titleLabel.BackColor = titleBackColor.IsEmpty ? window.BackColor : titleBackColor;
            textLabel.BackColor = window.BackColor;
            titleLabel.ForeColor = titleColor.IsEmpty ? SystemColors.InfoText : titleColor;
            textLabel.ForeColor = textColor.IsEmpty ? SystemColors.InfoText : textColor;

            Size size = new Size(300, 100);
            if (autoSize) {
                Size max = new Size(400, 0);
                Size t = TextRenderer.MeasureText(titleLabel.Text, titleLabel.Font, max, TextFormatFlags.WordBreak);
                Size b = TextRenderer.MeasureText(textLabel.Text, textLabel.Font, max, TextFormatFlags.WordBreak);
                size = new Size(Math.Max(t.Width, b.Width) + 20, (!string.IsNullOrEmpty(title) ? t.Height + 4 : 0) + b.Height + 20);
            }
            titleLabel.Height = TextRenderer.MeasureText("X", titleLabel.Font).Height + 4;
            window.Size = size;
            Rectangle area = (parent != null ? Screen.FromControl(parent) : Screen.PrimaryScreen).WorkingArea;
            window.Location = new Point(area.Right - size.Width, area.Bottom - size.Height);

            finish = onFinish;
            window.Show();
            if (seconds > 0) {
                timer.Interval = seconds * 1000;
                timer.Start();
            }
        }

        /// <summary>
        /// Hides the window shown, if any, and calls its onFinish.
        /// </summary>
        public static void HideStatus() {
            if (window == null || window.IsDisposed || !window.Visible) return;
            timer.Stop();
            window.Hide();
            var f = finish;
            finish = null;
            f?.Invoke(window, EventArgs.Empty);
        }
    }
}
