/*
 * Static helpers that set up a fixed-size, centered popup and place captions, entry controls and
 * buttons on a parent at given pixel positions. Each Add method creates its control, adds it to
 * the parent's Controls and returns it so the caller can keep setting it up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrateFen
{
    /// <summary>
    /// Builds the plain rows of the small POS popups: a caption, an entry box, a button.
    /// </summary>
    internal static class PopupLayout
    {
        /// <summary>
        /// The Arial 11 font is ambient, so controls on the form that set no font of their own show
        /// in it. FixedDialog with the maximize and minimize boxes off keeps the client area at
        /// width by height.
        /// </summary>
        public static void Setup(Form form, string name, string text, int width, int height)
        {
            form.Name = name;
            form.Text = text;
            form.Font = new Font("Arial", 11F);
            form.ClientSize = new Size(width, height);
            form.StartPosition = FormStartPosition.CenterScreen;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
        }

        public static Label AddLabel(Control parent, string text, int x, int y, int width)
        {
            Label label = new Label();
            label.Text = text;
            // The caption sits 3 pixels below the row's y so its text lines up with an entry
            // placed at the same y: with y = 40 the label's top is 43.
            label.Location = new Point(x, y + 3);
            label.Size = new Size(width, 20);
            parent.Controls.Add(label);
            return label;
        }

        public static T AddEntry<T>(Control parent, string name, int x, int y, int width) where T : Control, new()
        {
            T entry = new T();
            entry.Name = name;
            entry.Location = new Point(x, y);
            // Only the width is set, so the height stays whatever T gives itself.
            entry.Width = width;
            parent.Controls.Add(entry);
            return entry;
        }

        public static Button AddButton(Control parent, string text, int x, int y, int width, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.Location = new Point(x, y);
            // Buttons are a fixed 40 pixels high, so a button row needs that much room.
            button.Size = new Size(width, 40);
            button.Click += click;
            parent.Controls.Add(button);
            return button;
        }
    }
}
