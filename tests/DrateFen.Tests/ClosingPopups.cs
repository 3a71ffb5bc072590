using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DrateFen.Tests
{
    // Closes every popup a screen opens and keeps the messages shown. An answer may act on a
    // popup instead (it returns true for the popups it takes); each popup is answered once.
    internal sealed class ClosingPopups : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly Timer timer = new Timer();

        public ClosingPopups(Form owner, Func<Form, bool> answer = null)
        {
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f == owner || f is BackGroundPopup || !f.Visible || answered.Contains(f)) continue;
                    if (answer != null && answer(f))
                    {
                        answered.Add(f);
                        continue;
                    }
                    if (f is BelmeRixOkPopup) Messages.Add(((BelmeRixOkPopup)f).txt______Msg.Text);
                    f.Close();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
