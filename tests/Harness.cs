using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The stand-in controller holds one set of registers for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LightTest.Tests
{
    /// <summary>
    /// Starts Main as Program does against the stand-in controller, and acts on its controls as a
    /// user would.
    /// </summary>
    static class Harness
    {
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Powers the stand-in up afresh as the given unit type.
        /// </summary>
        public static void PowerOn(int unitType, int steppers = 0)
        {
            for (int command = 0; command < 100; ++command)
            {
                Write(command, 0);
            }
            Write(8, unitType);
            Write(58, steppers);
            Write(32, 255);
            Write(42, 255);
            Write(11, 1);
        }

        /// <summary>
        /// Creates and shows Main as Program does.
        /// </summary>
        public static Main Open()
        {
            Main main = new Main();
            main.Show();
            return main;
        }

        public static Main Start(int unitType, int steppers = 0)
        {
            PowerOn(unitType, steppers);
            return Open();
        }

        public static int Read(int command)
        {
            return Lghtlib.read_light((short)command, 0);
        }

        public static void Write(int command, int value)
        {
            Lghtlib.write_light((short)command, 0, value);
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Hidden).GetValue(owner);
        }

        public static LightRing_Control Ring(Main main)
        {
            return Get<LightRing_Control>(main, "_lightRing_Control");
        }

        /// <summary>
        /// Moves the thumb of the owner's scroll bar to value and raises its Scroll event.
        /// </summary>
        public static void Scroll(object owner, string bar, int value)
        {
            ScrollBar scrollBar = Get<ScrollBar>(owner, bar);
            scrollBar.Value = value;
            typeof(ScrollBar).GetMethod("OnScroll", Hidden)
                .Invoke(scrollBar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, value) });
        }

        public static void Check(object owner, string box, bool value)
        {
            Get<CheckBox>(owner, box).Checked = value;
        }

        /// <summary>
        /// Fires one tick of Main's 500 ms timer.
        /// </summary>
        public static void Tick(Main main)
        {
            typeof(Timer).GetMethod("OnTick", Hidden)
                .Invoke(Get<Timer>(main, "_lightUtilTimer"), new object[] { EventArgs.Empty });
        }

        public static void Click(Main main, string button)
        {
            Get<Button>(main, button).PerformClick();
        }

        public static void Enter(Main main, string textBox, string text)
        {
            Get<TextBox>(main, textBox).Text = text;
        }

        /// <summary>
        /// Indices of the ring's LEDs that are lit.
        /// </summary>
        public static int[] Lit(LightRing_Control ring)
        {
            List<object> leds = Get<System.Collections.IEnumerable>(ring, "_leds").Cast<object>().ToList();
            return Enumerable.Range(0, leds.Count)
                .Where(i => (bool)leds[i].GetType().GetProperty("EnableLED").GetValue(leds[i]))
                .ToArray();
        }

        /// <summary>
        /// Runs action, closing each message box it shows, and returns their texts.
        /// </summary>
        public static List<string> Messages(Action action)
        {
            List<string> texts = new List<string>();
            using (Timer closer = new Timer())
            {
                closer.Interval = 50;
                closer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        // Mono's message box keeps its text in this field.
                        texts.Add((string)box.GetType().GetField("msgbox_text", Hidden).GetValue(box));
                        box.Close();
                    }
                };
                closer.Start();
                action();
            }
            return texts;
        }
    }
}
