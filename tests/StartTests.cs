/*
 * Runs the real program entry point and the settings window through their own controls. The first
 * test drives Main with a WinForms timer, because Main blocks in its message loop until exit. The
 * other tests resolve SettingsForm from a container and reach its private controls with
 * Host.Field. They call protected Control handlers through reflection so the controls react as if
 * clicked or typed.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using Xunit;

namespace Renveren.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainStartsTheMagnifierAndTheTrayMenuExitEndsIt()
        {
            Host.Save();
            // The calls are counted first, so the test checks that the run added exactly one of
            // each, whatever earlier tests did.
            int started = Host.Calls("MagInitialize").Length;
            int ended = Host.Calls("MagUninitialize").Length;
            Form form = null;
            // This timer ticks on the message loop that Main starts, and the handler stops it so
            // it acts only once.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                // The last open SettingsForm is the one Main just created.
                form = Application.OpenForms.OfType<SettingsForm>().Last();
                Host.Field<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick();
            };
            timer.Start();

            // The call returns only after the exit item has ended the program, so the assertions
            // below see its effects.
            typeof(SettingsForm).Assembly.EntryPoint.Invoke(null, null);

            Assert.True(form.IsDisposed);
            Assert.Equal(started + 1, Host.Calls("MagInitialize").Length);
            Assert.Equal(ended + 1, Host.Calls("MagUninitialize").Length);
        }

        [Fact]
        public void TheSettingsWindowShowsTheSavedValuesCancelUndoesAndOkKeeps()
        {
            using (var container = Host.Start(s => { s.ZoomAmountActual.Mode = 3; s.ProVersion = true; }))
            {
                var form = container.Resolve<SettingsForm>();
                var manager = container.Resolve<ISettingsManager>();
                form.Show();
                var amount = Host.Field<TrackBar>(form, "trackBarZoomAmount");
                Assert.Equal(3, amount.Value);
                Assert.True(Host.Field<CheckBox>(form, "checkBoxProVersion").Checked);

                // Opening the settings starts an edit: a slider change reaches the manager at
                // once, and Cancel restores both the manager and the slider.
                Host.Field<ToolStripMenuItem>(form, "showSettingsToolStripMenuItem").PerformClick();
                amount.Value = 1;
                Assert.Equal(1, manager.Settings.ZoomAmount.Mode);
                Host.Field<Button>(form, "buttonCancel").PerformClick();
                Assert.Equal(3, manager.Settings.ZoomAmount.Mode);
                Assert.Equal(3, amount.Value);

                Host.Field<ToolStripMenuItem>(form, "showSettingsToolStripMenuItem").PerformClick();
                amount.Value = 0;
                Host.Field<Button>(form, "buttonOK").PerformClick();
                // The settings file is read back into a new manager, so a 0 here shows that OK
                // saved the change.
                CustomSettings.Default.Reload();
                var restarted = new SettingsManager();
                restarted.Load();
                Assert.Equal(0, restarted.Settings.ZoomAmount.Mode);

                Host.Field<ToolStripMenuItem>(form, "restoreDefaultSettingsToolStripMenuItem").PerformClick();
                // Restoring the defaults puts the amount slider at 2 and turns ProVersion off.
                Assert.Equal(2, amount.Value);
                Assert.False(manager.Settings.ProVersion);

                // The "More" label beside the amount slider steps it up, as "Less" steps it down.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Host.Field<Label>(form, "labelZoomAmountMore"), new object[] { EventArgs.Empty });
                // From the default 2, one click on "More" gives 3.
                Assert.Equal(3, manager.Settings.ZoomAmount.Mode);
            }
        }

        [Fact]
        public void AKeyBoxRebindsItsHotkeyAndBackspaceClearsIt()
        {
            using (var container = Host.Start())
            {
                var form = container.Resolve<SettingsForm>();
                var manager = container.Resolve<ISettingsManager>();
                form.Show();
                var box = Host.Field<TextBox>(form, "textBoxZoomInKey");
                // OnKeyDown is protected, so reflection is how the box receives key presses as if
                // typed.
                var keyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);

                // Ctrl alone only shows itself.
                keyDown.Invoke(box, new object[] { new KeyEventArgs(Keys.ControlKey | Keys.Control) });
                Assert.Equal("Ctrl+", box.Text);
                // A modifier alone leaves the stored binding as it was.
                Assert.Equal("Alt+D1", manager.GetBindingText(InputAction.ZoomIn));
                keyDown.Invoke(box, new object[] { new KeyEventArgs(Keys.Control | Keys.Z) });
                Assert.Equal("Ctrl+Z", box.Text);
                // Ctrl+Z both shows in the box and rebinds ZoomIn.
                Assert.Equal(InputAction.ZoomIn, manager.GetActionForKey(Modifiers.Control, Keys.Z));

                keyDown.Invoke(box, new object[] { new KeyEventArgs(Keys.Back) });
                // Backspace clears both the box and the binding.
                Assert.Equal("None", box.Text);
                Assert.Equal("None", manager.GetBindingText(InputAction.ZoomIn));
            }
        }
    }
}
