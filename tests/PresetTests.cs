/*
 * Checks the preset buttons on a type 1 unit. Store2 keeps the ring and aux settings, and Memory2
 * puts them back on screen and into the registers. A slot that was never stored recalls all zeros.
 * Set drives the controls as a user would, and Screen reads them back in the same order as
 * PresetRegisters.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LightTest.Tests
{
    // J5: Presets
    public class PresetTests
    {
        /// <summary>
        /// Registers in Screen's order: ring power, direction, width and enable, then aux1 and aux2
        /// power, aux1 and aux2 enable, and last the master enable.
        /// </summary>
        static readonly int[] PresetRegisters = { 21, 25, 23, 20, 31, 41, 30, 40, 10 };

        static void Set(Main main, int power, int direction, int width, int aux1, int aux2, bool enable)
        {
            LightRing_Control ring = Harness.Ring(main);
            Harness.Scroll(ring, "_powerVScrollBar", -power);
            Harness.Scroll(ring, "_directionHScrollbar", direction);
            Harness.Scroll(ring, "_widthVScrollbar", -width);
            Harness.Check(ring, "_enableCheckBox", enable);
            Harness.Scroll(main, "_aux1PowerVScrollBar", -aux1);
            Harness.Scroll(main, "_aux2PowerVScrollBar", -aux2);
            Harness.Check(main, "_aux1EnableCheckBox", enable);
            Harness.Check(main, "_aux2EnableCheckBox", enable);
            Harness.Check(main, "_022ControlEnableCheckBox", enable);
        }

        /// <summary>
        /// Screen negates the aux bar values back, so a bar at -120 reads 120, which matches what
        /// Set was given.
        /// </summary>
        static int[] Screen(Main main)
        {
            LightRing_Control ring = Harness.Ring(main);
            return new[]
            {
                ring.RingPower, ring.RingDirection, ring.RingWidth, ring.RingEnable ? 1 : 0,
                -Harness.Get<ScrollBar>(main, "_aux1PowerVScrollBar").Value,
                -Harness.Get<ScrollBar>(main, "_aux2PowerVScrollBar").Value,
                Harness.Get<CheckBox>(main, "_aux1EnableCheckBox").Checked ? 1 : 0,
                Harness.Get<CheckBox>(main, "_aux2EnableCheckBox").Checked ? 1 : 0,
                Harness.Get<CheckBox>(main, "_022ControlEnableCheckBox").Checked ? 1 : 0,
            };
        }

        [Fact]
        public void MemoryPutsTheStoredSettingsBackAndWritesThem()
        {
            using (Main main = Harness.Start(1))
            {
                Set(main, 200, 9, 5, 120, 80, true);
                Harness.Click(main, "_022Store2Button");
                // Every one of the nine values differs from the stored set, so any value left
                // unrestored would fail the checks below.
                Set(main, 10, 1, 2, 30, 40, false);

                Harness.Click(main, "_022Memory2Button");

                int[] stored = { 200, 9, 5, 1, 120, 80, 1, 1, 1 };
                Assert.Equal(stored, Screen(main));
                Assert.Equal(stored, PresetRegisters.Select(Harness.Read));
            }
        }

        [Fact]
        public void SlotNeverStoredRecallsZeros()
        {
            using (Main main = Harness.Start(1))
            {
                Set(main, 200, 9, 5, 120, 80, true);

                Harness.Click(main, "_022Memory3Button");

                // Recalling slot 3 clears the settings made just before. The zeros are written to
                // the controller as well as shown on screen.
                Assert.All(Screen(main), value => Assert.Equal(0, value));
                Assert.All(PresetRegisters.Select(Harness.Read), value => Assert.Equal(0, value));
            }
        }
    }
}
