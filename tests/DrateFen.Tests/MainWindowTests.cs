/*
 * Drives the main MDIPOS window with no user at the keyboard. One test fires its idle timer by
 * hand and answers the lock form from a polling timer. The other clicks every menu item that has a
 * Click handler and checks that each one loads a visible form into the window's panel. Before each
 * test, the fixture snapshots every assignable static field of GlobalVariables, POSGlobal and
 * ClsGeneral, then points the program at a new database and loads settings; Dispose writes the
 * snapshot back. Private controls and handlers are reached through FormMembers, and popups are
 * closed by ClosingPopups or by a test's own timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GlobalData;
using Xunit;
using static DrateFen.Tests.FormMembers;

namespace DrateFen.Tests
{
    // The main window: the idle lock of its timer and the screens its menu opens. The globals
    // (and the lock state in ClsGeneral) are put back afterwards, so other tests see them as they were.
    public class MainWindowTests : IDisposable
    {
        const BindingFlags Instance = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Constants and readonly statics are dropped so that every field kept can be written back
        /// in Dispose; the array order is what pairs each field with its value in saved.
        /// </summary>
        readonly FieldInfo[] globals = typeof(GlobalVariables).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Concat(typeof(POSGlobal).GetFields(BindingFlags.Public | BindingFlags.Static))
            .Concat(typeof(ClsGeneral).GetFields(BindingFlags.Public | BindingFlags.Static))
            .Where(f => !f.IsLiteral && !f.IsInitOnly).ToArray();
        readonly object[] saved;

        public MainWindowTests()
        {
            // Taken before FreshDatabase and LoadSettings run, so Dispose restores the values as
            // they were before this test touched anything.
            saved = globals.Select(f => f.GetValue(null)).ToArray();
            FreshDatabase.Create();
            Program.LoadSettings();
        }

        public void Dispose()
        {
            // Index i pairs each field with the value read in the constructor.
            for (int i = 0; i < globals.Length; i++)
                globals[i].SetValue(null, saved[i]);
        }

        // The user that signing in with the seeded code sets; the POS screen that MDIPOS makes
        // opens only for a user with rights.
        static void SignedIn()
        {
            // The lock test blanks two of these and expects signing in on the lock form to set
            // them back to these values.
            GlobalVariables.UserRID = "1";
            GlobalVariables.RPH_RecordID = "1";
            GlobalVariables.UserId = "admin";
            GlobalVariables.Rph = "AU";
        }

        // Takes the window away without its closing handler, and stops its activity hook.
        static void Close(MDIPOS mdi)
        {
            if (mdi == null) return;
            // The hook was added as an application message filter, so it is taken out here;
            // otherwise it would stay in the filter list after the window is disposed.
            Application.RemoveMessageFilter(Field<UserActivityHook>(mdi, "actHook"));
            mdi.Hide();
            mdi.Dispose();
        }

        [Fact]
        public void IdleTillLocksOnTheTimerUntilAValidCodeAndRecentActivityKeepsItOpen()
        {
            SignedIn();
            int shown = 0;
            bool lockedWhileShown = false;
            // The lock form comes up inside timer1_Tick and has been answered by the time that
            // call returns, so it is answered from this timer's ticks rather than from the test
            // body.
            Timer answer = new Timer { Interval = 50 };
            answer.Tick += (s, e) =>
            {
                AccesCodeNew lockForm = Application.OpenForms.OfType<AccesCodeNew>().FirstOrDefault(f => f.Visible);
                if (lockForm == null) return;
                shown++;
                // Records the flag while the form is up; the test expects true here and false once
                // the call returns.
                lockedWhileShown = ClsGeneral.IsLocked;
                // Same seeded code the sign-in uses; the handler is called directly so it reads
                // the text just set.
                Field<TextBox>(lockForm, "txtAccessCode").Text = "1234";
                Call(lockForm, "btnok_Click", null, EventArgs.Empty);
            };
            MDIPOS mdi = null;
            try
            {
                answer.Start();
                mdi = new MDIPOS();
                mdi.Show();
                // A 60-second gap: a last action 61 seconds back is past it, so the tick locks;
                // IsLocked starts false so the tick is what changes it.
                ClsGeneral.AutoLockTimeGapInSec = 60;
                ClsGeneral.IsLocked = false;

                // Blanked so the later assertions show the user was set again by the code typed on
                // the lock form.
                GlobalVariables.UserRID = "";
                GlobalVariables.UserId = "";
                ClsGeneral.LastActionDatetime = DateTime.Now.AddSeconds(-61);
                Call(mdi, "timer1_Tick", null, EventArgs.Empty);
                Assert.Equal(1, shown);
                Assert.True(lockedWhileShown);
                Assert.False(ClsGeneral.IsLocked);
                Assert.Equal("1", GlobalVariables.UserRID);
                Assert.Equal("admin", GlobalVariables.UserId);

                ClsGeneral.LastActionDatetime = DateTime.Now.AddSeconds(-61);
                // shown staying at 1 after this tick means no second lock form came up after
                // setalert, even with a stale last action.
                mdi.setalert();
                Call(mdi, "timer1_Tick", null, EventArgs.Empty);
                Assert.Equal(1, shown);

                // A key pressed in the program reaches the hook that the window started on load.
                ClsGeneral.LastActionDatetime = DateTime.Now.AddSeconds(-61);
                // A key-down message carrying Keys.A, addressed to the window and fed straight to
                // the hook; with the last action again 61 seconds old, a tick that does not lock
                // shows the hook counted the key as activity.
                Message key = Message.Create(mdi.Handle, 0x100, (IntPtr)(int)Keys.A, IntPtr.Zero);
                Field<UserActivityHook>(mdi, "actHook").PreFilterMessage(ref key);
                Call(mdi, "timer1_Tick", null, EventArgs.Empty);
                Assert.Equal(1, shown);
                Assert.False(ClsGeneral.IsLocked);
            }
            finally
            {
                // Runs even when an assertion fails, so the answering timer never outlives the
                // test.
                answer.Dispose();
                Close(mdi);
            }
        }

        /// <summary>
        /// Depth-first: each item comes before its drop-down children, and only ToolStripMenuItem
        /// entries are walked, so separators and other item types are skipped.
        /// </summary>
        static IEnumerable<ToolStripMenuItem> MenuItems(ToolStripItemCollection items)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                yield return item;
                foreach (ToolStripMenuItem child in MenuItems(item.DropDownItems))
                    yield return child;
            }
        }

        static bool HasClick(ToolStripItem item)
        {
            // The private static key that ToolStripItem files its Click handlers under is looked
            // up by either field name.
            object key = (typeof(ToolStripItem).GetField("ClickEvent", BindingFlags.Static | BindingFlags.NonPublic)
                ?? typeof(ToolStripItem).GetField("EventClick", BindingFlags.Static | BindingFlags.NonPublic)).GetValue(null);
            // Component.Events is protected and is read through reflection; an item with no Click
            // handler has no entry under the key, which gives null.
            EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", Instance).GetValue(item);
            return events[key] != null;
        }

        [Fact]
        public void EveryMenuItemOpensItsScreen()
        {
            SignedIn();
            // Forms open before the test are remembered so that the popup answer leaves them open.
            List<Form> open = Application.OpenForms.Cast<Form>().ToList();
            MDIPOS mdi = null;
            // Closes the messages a screen shows on an empty database, and answers the manager
            // check before the clock log with the seeded admin's access code.
            ClosingPopups closer = new ClosingPopups(null, f =>
            {
                // True counts the form as handled, so ClosingPopups does not close it: the main
                // window, forms open beforehand, and screens hosted in the panel (TopLevel false)
                // must all stay.
                if (f == mdi || open.Contains(f) || !f.TopLevel) return true;
                if (!(f is POS.VerifyCredential)) return false;
                // The seeded access code; returning true afterwards keeps ClosingPopups from
                // closing this form again.
                Field<TextBox>(f, "txtPassword").Text = "1234";
                Call(f, "btnLogin_Click", null, EventArgs.Empty);
                return true;
            });
            List<string> opened = new List<string>();
            List<string> failed = new List<string>();
            try
            {
                mdi = new MDIPOS();
                mdi.Show();
                Panel panel = Field<Panel>(mdi, "panel1");
                RxPOSForm pos = Field<RxPOSForm>(mdi, "ObjPOSForm");
                // EOD closes with its reconciliation popup (EndOfDayTests).
                List<ToolStripMenuItem> items = MenuItems(Field<MenuStrip>(mdi, "menuStrip1").Items)
                    .Where(i => HasClick(i) && i.Name != "Exit" && i.Name != "QuickSupport" && i.Name != "EODClosed").ToList();
                ToolStripMenuItem home = Field<ToolStripMenuItem>(mdi, "toolStripMenuItem1");
                // Home is clicked on its own at the end because it clears the panel of the other
                // screens.
                items.Remove(home);
                // The card reports open the PAX screens when the PAX terminal is the gateway
                // (whose signatures go to the e-sign folder).
                GlobalVariables.EsignImagePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DrateFenEsign");
                // Appended after the filtered items, so these three are always the last three; the
                // loop gives only them gateway "2".
                items.AddRange(new[] { "reportsToolStripMenuItem1", "transactionInquiryToolStripMenuItem", "settlementEndOfDayToolStripMenuItem" }
                    .Select(n => Field<ToolStripMenuItem>(mdi, n)));
                for (int i = 0; i < items.Count; i++)
                {
                    // For example, with 40 items, indexes 0 to 36 run with "0" and indexes 37 to
                    // 39 run with "2".
                    GlobalVariables.PaymentGatway = i < items.Count - 3 ? "0" : "2";
                    // The panel's controls before the click tell a newly loaded screen from those
                    // already there; a click that adds nothing, or only a hidden form, counts as a
                    // failure under the item's name.
                    List<Control> before = panel.Controls.Cast<Control>().ToList();
                    items[i].PerformClick();
                    // Lets queued messages run so the new screen is added and shown before the
                    // panel is read.
                    Application.DoEvents();
                    Form loaded = panel.Controls.OfType<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible);
                    if (loaded == null)
                        failed.Add(items[i].Name);
                    else
                        opened.Add(loaded.GetType().Name);
                }
                // failed holds item names, so a failure lists the menu entries that opened
                // nothing.
                Assert.Empty(failed);
                Assert.Contains("InOutSettings", opened);
                Assert.Contains("PaxBatch", opened);
                Assert.Contains("Batch", opened);

                // Home takes the other screens away and leaves the POS screen.
                home.PerformClick();
                // Exactly one control must remain, and it must be the POS form read from the field
                // before any click.
                Assert.Equal(new Control[] { pos }, panel.Controls.Cast<Control>().ToArray());
            }
            finally
            {
                // Stops the popup closing before the window is disposed.
                closer.Dispose();
                Close(mdi);
            }
        }
    }
}
