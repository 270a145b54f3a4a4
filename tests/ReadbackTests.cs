/*
 * Checks that the 500 ms timer copies controller registers onto the form: values written straight
 * into registers appear only after a Tick. Ring, aux and master values are checked on type 1, and
 * stepper and focus readouts with the two limit bits on type 2. After an on-screen ring change,
 * the ring skips one tick, so the user's value is not overwritten at once.
 */
using System.Windows.Forms;
using Xunit;

namespace LightTest.Tests
{
    // J6: Live readback
    public class ReadbackTests
    {
        [Fact]
        public void ControllerValuesShowAfterATick()
        {
            using (Main main = Harness.Start(1))
            {
                Harness.Write(20, 1);
                Harness.Write(25, 6);
                Harness.Write(21, 90);
                Harness.Write(23, 4);
                Harness.Write(31, 40);
                Harness.Write(30, 1);
                Harness.Write(41, 60);
                Harness.Write(40, 1);
                Harness.Write(10, 1);

                Harness.Tick(main);

                LightRing_Control ring = Harness.Ring(main);
                Assert.Equal(new[] { 1, 6, 90, 4 },
                    new[] { ring.RingEnable ? 1 : 0, ring.RingDirection, ring.RingPower, ring.RingWidth });
                Assert.Equal("40", Harness.Get<TextBox>(main, "_aux1PowerTextBox").Text);
                Assert.Equal("60", Harness.Get<TextBox>(main, "_aux2PowerTextBox").Text);
                Assert.True(Harness.Get<CheckBox>(main, "_aux1EnableCheckBox").Checked);
                Assert.True(Harness.Get<CheckBox>(main, "_aux2EnableCheckBox").Checked);
                Assert.True(Harness.Get<CheckBox>(main, "_022ControlEnableCheckBox").Checked);
                Assert.True(ring.MasterEnable);
            }
        }

        [Fact]
        public void StepperValuesAndLimitBitsShowOn026()
        {
            using (Main main = Harness.Start(2))
            {
                // Register 50 is what the stepper tests read as the target sent; here it feeds the
                // position readout.
                Harness.Write(50, 1234);
                Harness.Write(61, 2);
                Harness.Write(62, 3);
                Harness.Write(90, 7);
                Harness.Write(57, 99);
                // Register 51 carries the limit bits. 0x4 alone ticks the positive limit box and
                // leaves the negative one clear, and 0x8 alone does the reverse.
                Harness.Write(51, 0x4);

                Harness.Tick(main);

                Assert.Equal(new[] { "1234", "2", "3", "7", "99" }, new[]
                {
                    Harness.Get<TextBox>(main, "_026StepperControlPositionTextBox").Text,
                    Harness.Get<TextBox>(main, "_026FocusControlFocusNumTextBox").Text,
                    Harness.Get<TextBox>(main, "_026FocusControlStateTextBox").Text,
                    Harness.Get<TextBox>(main, "_026StepperControlDebugValTextBox").Text,
                    Harness.Get<TextBox>(main, "_026StepperControlLimitTextBox").Text,
                });
                CheckBox positive = Harness.Get<CheckBox>(main, "_026StepperControlPositiveLimitCheckBox");
                CheckBox negative = Harness.Get<CheckBox>(main, "_026StepperControlNegativeLimitCheckBox");
                Assert.True(positive.Checked);
                Assert.False(negative.Checked);

                Harness.Write(51, 0x8);
                Harness.Tick(main);
                Assert.False(positive.Checked);
                Assert.True(negative.Checked);
            }
        }

        [Fact]
        public void RingIsLeftAloneForOneTickAfterAnOnScreenChange()
        {
            using (Main main = Harness.Start(1))
            {
                LightRing_Control ring = Harness.Ring(main);
                Harness.Scroll(ring, "_powerVScrollBar", -50);
                // The scroll has already written 50 to register 21. This write gives the
                // controller a different value for the ticks to pick up.
                Harness.Write(21, 80);

                // The first tick after the scroll keeps 50 on screen, and only the second tick
                // reads 80 from register 21.
                Harness.Tick(main);
                Assert.Equal(50, ring.RingPower);

                Harness.Tick(main);
                Assert.Equal(80, ring.RingPower);
            }
        }
    }
}
