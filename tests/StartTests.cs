/*
 * Checks what the form builds from the controller at start: which groups show for each unit type
 * and stepper count, how many LEDs the ring holds, and whether the form refuses to run when the
 * controller cannot be reached.
 */
using System;
using Xunit;

namespace LightTest.Tests
{
    // J1: Start
    public class StartTests
    {
        /// <summary>
        /// Aux1 shows in every case. Type 1 adds aux2 and the control group and gets 64 LEDs.
        /// Stepper groups appear on type 2, or on type 1 with one stepper. Types 2 and 3 get 16
        /// LEDs.
        /// </summary>
        [Theory]
        [InlineData(1, 0, true, true, false, 64)]
        [InlineData(1, 1, true, true, true, 64)]
        [InlineData(2, 0, false, false, true, 16)]
        [InlineData(3, 0, false, true, false, 16)]
        public void UnitTypeChoosesGroupsAndRingLayout(int unitType, int steppers, bool aux2, bool control, bool stepper, int leds)
        {
            using (Main main = Harness.Start(unitType, steppers))
            {
                Assert.True(Harness.Get<System.Windows.Forms.GroupBox>(main, "_aux1GroupBox").Visible);
                Assert.Equal(aux2, Harness.Get<System.Windows.Forms.GroupBox>(main, "_022Aux2GroupBox").Visible);
                Assert.Equal(control, Harness.Get<System.Windows.Forms.GroupBox>(main, "_022ControlGroupBox").Visible);
                Assert.Equal(stepper, Harness.Get<System.Windows.Forms.GroupBox>(main, "_026StepperControlGroupBox").Visible);
                Assert.Equal(stepper, Harness.Get<System.Windows.Forms.GroupBox>(main, "_026LightAndFocusControlGroupBox").Visible);
                LightRing_Control ring = Harness.Ring(main);
                Assert.Equal(leds, Harness.Get<System.Collections.IList>(ring, "_leds").Count);
                foreach (string name in new[] { "_powerVScrollBar", "_enableCheckBox" })
                {
                    System.Windows.Forms.Control inner = Harness.Get<System.Windows.Forms.Control>(ring, name);
                    // Maps each inner control's client area to the screen and back into the ring's
                    // coordinates, so the control must lie wholly inside the ring at either ring
                    // size.
                    Assert.True(ring.ClientRectangle.Contains(ring.RectangleToClient(inner.RectangleToScreen(inner.ClientRectangle))), name);
                }
            }
        }

        [Fact]
        public void OfflineControllerIsRefusedAndFormDisposed()
        {
            Environment.SetEnvironmentVariable("LIGHTLIB_OFFLINE", "1");
            try
            {
                Main main = null;
                // main is assigned inside the lambda so the constructor runs while Messages is
                // closing boxes. No using block follows because the form is expected to be
                // disposed already.
                Assert.Equal(new[] { "Cannot connect to Light Controller" }, Harness.Messages(() => main = new Main()));
                Assert.True(main.IsDisposed);
            }
            finally
            {
                Environment.SetEnvironmentVariable("LIGHTLIB_OFFLINE", null);
            }
        }
    }
}
