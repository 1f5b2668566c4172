using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using Gma.UserActivityMonitor;
using Renveren;
using Xunit;

// The camera keeps its state in static classes, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Renveren.Tests
{
    /// <summary>
    /// Starts the program's parts as Program.Main joins them, plays the keyboard through the
    /// hook stand-in, and reads what reached the native stand-ins.
    /// </summary>
    static class Host
    {
        public static readonly string NativeLog = Path.Combine(Path.GetTempPath(), "renveren-tests-" + Process.GetCurrentProcess().Id + ".log");

        static Host()
        {
            Environment.SetEnvironmentVariable("RENVEREN_NATIVE_LOG", NativeLog);
        }

        /// <summary>
        /// Saves the defaults, changed by change, as the settings that a start finds.
        /// </summary>
        public static void Save(Action<RenverenSettings> change = null)
        {
            var manager = new SettingsManager();
            manager.Load();
            manager.ModifySetting(s => { s.ResetToDefaults(); change?.Invoke(s); });
            manager.Save();
        }

        /// <summary>
        /// Instant zoom by a whole level a press, and instant tracking.
        /// </summary>
        public static void Instant(RenverenSettings s)
        {
            s.ZoomSpeedActual.Mode = 4;
            s.ZoomAmountActual.Mode = 4;
            s.TrackSpeedIndex = 4;
        }

        /// <summary>
        /// Builds the container and starts the update loop, as Program.Main does.
        /// </summary>
        public static IContainer Start(Action<RenverenSettings> change = null)
        {
            Save(change);
            // Nothing unsubscribes from the hooks: the parts of earlier containers would answer
            // the keys too.
            foreach (var hook in typeof(HookManager).GetFields(BindingFlags.NonPublic | BindingFlags.Static).Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType)))
                hook.SetValue(null, null);
            var container = Configuration.Register();
            container.Resolve<UpdateLoop>();
            return container;
        }

        public static void Frames(IContainer container, int count)
        {
            var loop = container.Resolve<UpdateLoop>();
            for (int i = 0; i < count; i++)
                loop.Step(1);
        }

        // Mono's key messages carry the X keycode in the scan-code byte: Alt_L 64, Control_L 37,
        // Control_R 105, Alt_R 108.
        public static bool KeyDown(Keys key, int scanCode = 0)
        {
            return Send(0x100, key, scanCode);
        }

        public static bool KeyUp(Keys key, int scanCode = 0)
        {
            return Send(0x101, key, scanCode);
        }

        public static void Press(Keys key, Keys modifier = Keys.None, int scanCode = 0)
        {
            if (modifier != Keys.None)
                KeyDown(modifier, scanCode);
            KeyDown(key);
            KeyUp(key);
            if (modifier != Keys.None)
                KeyUp(modifier, scanCode);
        }

        public static bool Send(int msg, Keys key, int scanCode)
        {
            var m = Message.Create(IntPtr.Zero, msg, (IntPtr)(int)key, (IntPtr)(scanCode << 16));
            return new HookManager.MessageFilter().PreFilterMessage(ref m);
        }

        /// <summary>
        /// The numbers of the last call of a native function (its state now), or null.
        /// </summary>
        public static double[] Last(string function)
        {
            var line = Calls(function).LastOrDefault();
            return line == null ? null : line.Split(' ').Skip(1).Where(x => !x.StartsWith("0x") && x != "(nil)").Select(double.Parse).ToArray();
        }

        public static string[] Calls(string function)
        {
            if (!File.Exists(NativeLog))
                return new string[0];
            return File.ReadAllLines(NativeLog).Where(l => l == function || l.StartsWith(function + " ")).ToArray();
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }
    }
}
