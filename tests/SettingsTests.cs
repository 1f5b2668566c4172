/*
 * Checks that SettingsManager keeps its values through a save and a fresh load of CustomSettings,
 * that Reload and Reset replace live changes, and how key bindings match. Loaded builds a new
 * manager and loads it, which is how a test sees the stored state. The last test covers the mode
 * cyclers directly.
 */
using System.Windows.Forms;
using Xunit;

namespace Renveren.Tests
{
    public class SettingsTests
    {
        static SettingsManager Loaded()
        {
            var manager = new SettingsManager();
            manager.Load();
            return manager;
        }

        [Fact]
        public void ASavedChangeIsReadBackAfterARestart()
        {
            // Every test begins from what Host.Save stores; the second test passes it a change.
            Host.Save();
            var manager = Loaded();
            // One ModifySetting call changes a number, a speed mode and a flag inside the colour
            // mode cycler, so each kind must survive the restart.
            manager.ModifySetting(s => { s.ZoomOffTimeSeconds = 42; s.ZoomSpeedActual.Mode = 1; s.CurrentColourModeActual.SetModeEnabled(ColourMode.Tint, true); });
            manager.SetNewBinding(new KeyBinding(Modifiers.Control | Modifiers.Shift, Keys.Z, InputAction.ZoomIn));
            manager.Save();

            // Read the user settings file again, as a new start of the program does.
            CustomSettings.Default.Reload();
            var restarted = Loaded();

            Assert.Equal(42, restarted.Settings.ZoomOffTimeSeconds);
            // The saved speed mode 1 reads back as a value of 1/16, so what persists is the mode
            // and the value is derived from it.
            Assert.Equal(1f / 16f, restarted.Settings.ZoomSpeed.Value);
            Assert.True(restarted.Settings.CurrentColourMode.IsModeEnabled(ColourMode.Tint));
            Assert.Equal(InputAction.ZoomIn, restarted.GetActionForKey(Modifiers.Control | Modifiers.Shift, Keys.Z));
        }

        [Fact]
        public void ReloadDropsLiveChangesAndResetRestoresTheDefaults()
        {
            Host.Save(s => s.ZoomOffTimeSeconds = 30);
            var manager = Loaded();
            int modified = 0;
            // Counts every Modified event raised from here on.
            manager.Modified += (sender, e) => modified++;

            manager.ModifySetting(s => { s.ZoomOffTimeSeconds = 5; s.CurrentColourModeActual.SetModeEnabled(ColourMode.Adjust, true); });
            manager.ClearBinding(InputAction.ZoomIn);
            Assert.Equal(5, manager.Settings.ZoomOffTimeSeconds);

            manager.Reload();
            Assert.Equal(30, manager.Settings.ZoomOffTimeSeconds);
            Assert.False(manager.Settings.CurrentColourMode.IsModeEnabled(ColourMode.Adjust));
            // Reload also brings back the ZoomIn binding that was just cleared.
            Assert.Equal("Alt+D1", manager.GetBindingText(InputAction.ZoomIn));

            manager.Reset();
            // Reset gives 10, not the saved 30.
            Assert.Equal(10, manager.Settings.ZoomOffTimeSeconds);
            // Four calls change the settings here (ModifySetting, ClearBinding, Reload and Reset),
            // and the count expects one event for each.
            Assert.Equal(4, modified);
        }

        [Fact]
        public void ANewBindingReplacesTheOldAndClearingLeavesNone()
        {
            var manager = Loaded();
            // Reset first, so the bindings do not depend on what earlier tests saved.
            manager.Reset();

            manager.SetNewBinding(new KeyBinding(Modifiers.Control, Keys.Q, InputAction.ZoomOut));

            Assert.Equal(InputAction.ZoomOut, manager.GetActionForKey(Modifiers.Control, Keys.Q));
            // After ZoomOut is rebound, Alt+2 no longer maps to any action.
            Assert.Null(manager.GetActionForKey(Modifiers.Alt, Keys.D2));
            // Only the exact modifiers match.
            Assert.Null(manager.GetActionForKey(Modifiers.Control | Modifiers.Shift, Keys.Q));
            Assert.Equal("Ctrl+Q", manager.GetBindingText(InputAction.ZoomOut));

            manager.ClearBinding(InputAction.ZoomOut);
            Assert.Null(manager.GetActionForKey(Modifiers.Control, Keys.Q));
            // A cleared binding shows as "None" and matches no key.
            Assert.Equal("None", manager.GetBindingText(InputAction.ZoomOut));
        }

        [Fact]
        public void CycleSkipsDisabledModesAndWraps()
        {
            // The cycler starts on Centre and visits only enabled modes, so it goes Centre,
            // Border, Centre.
            var cycler = new EnumModeCycler<TrackMode>(TrackMode.Centre);
            cycler.SetModeEnabled(TrackMode.Centre, true);
            cycler.SetModeEnabled(TrackMode.Border, true);

            Assert.Equal(TrackMode.Border, cycler.Cycle());
            Assert.Equal(TrackMode.Centre, cycler.Cycle());

            // Enabling KeyCombo on the copy does not reach the original, which still alternates
            // between two modes.
            var copy = cycler.ShallowCopy();
            copy.SetModeEnabled(TrackMode.KeyCombo, true);
            Assert.Equal(TrackMode.Border, cycler.Cycle());
            Assert.Equal(TrackMode.Centre, cycler.Cycle());

            // Value is built from the current mode by the given function; with only mode 1
            // enabled, Cycle lands on 1.
            var amounts = new IntModeCycler<string>(3, 5, m => "amount " + m);
            amounts.SetModeEnabled(1, true);
            Assert.Equal(1, amounts.Cycle());
            Assert.Equal("amount 1", amounts.Value);
        }
    }
}
