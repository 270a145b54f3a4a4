/*
 * Drives the focus buttons on a type 2 unit and checks the registers each click writes: the camera
 * handle to 60, the threshold to 63, 1 to 62, a far target to 50 and the stepper feed to 52. Start
 * and stop capture set or clear the handle. Entries that are not numbers raise a message box,
 * which Harness.Messages collects and closes, and no register is written.
 */
using Xunit;

namespace LightTest.Tests
{
    // J8: Focus, on a type 2 (026) controller
    public class FocusTests
    {
        /// <summary>
        /// The negative button targets int.MinValue and the positive one int.MaxValue, the farthest
        /// values an int can hold in each direction.
        /// </summary>
        [Theory]
        [InlineData("_026FocusControlFocusNegativeButton", int.MinValue)]
        [InlineData("_026FocusControlFocusPositiveButton", int.MaxValue)]
        public void FocusSendsHandleThresholdActionAndFarTarget(string button, int target)
        {
            using (Main main = Harness.Start(2))
            {
                Harness.Enter(main, "_026FocusControlCameraStreamIDTextBox", "33");
                Harness.Enter(main, "_026FocusControlThresholdTextBox", "44");
                Harness.Enter(main, "_026StepperControlFeedTextBox", "5");

                Harness.Click(main, button);

                Assert.Equal(33, Harness.Read(60));
                Assert.Equal(44, Harness.Read(63));
                Assert.Equal(1, Harness.Read(62));
                Assert.Equal(target, Harness.Read(50));
                Assert.Equal(5, Harness.Read(52));
            }
        }

        [Fact]
        public void StartCaptureSendsOnlyANonZeroHandleAndStopCaptureClearsIt()
        {
            using (Main main = Harness.Start(2))
            {
                // Register 60 is written directly, not through the form. The first click, made
                // with the handle box as Start left it, must leave that 9 in place.
                Harness.Write(60, 9);
                Harness.Click(main, "_026FocusControlStartCaptureButton");
                Assert.Equal(9, Harness.Read(60));

                Harness.Enter(main, "_026FocusControlCameraStreamIDTextBox", "21");
                Harness.Click(main, "_026FocusControlStartCaptureButton");
                Assert.Equal(21, Harness.Read(60));

                Harness.Click(main, "_026FocusControlStopCaptureButton");
                Assert.Equal(0, Harness.Read(60));
            }
        }

        [Fact]
        public void BadEntriesShowTheirMessages()
        {
            using (Main main = Harness.Start(2))
            {
                Harness.Enter(main, "_026FocusControlCameraStreamIDTextBox", "cam");
                Assert.Equal(new[] { "Invalid Camera Handle ID Entered" },
                    Harness.Messages(() => Harness.Click(main, "_026FocusControlStartCaptureButton")));

                Harness.Enter(main, "_026FocusControlCameraStreamIDTextBox", "21");
                Harness.Enter(main, "_026FocusControlThresholdTextBox", "high");
                Assert.Equal(new[] { "Cannot focus due to invalid text entry in focus control options" },
                    Harness.Messages(() => Harness.Click(main, "_026FocusControlFocusPositiveButton")));
                // Register 60 is still the 0 that PowerOn wrote. Neither bad entry let a click
                // write anything, even after the handle box held a valid 21.
                Assert.Equal(0, Harness.Read(60));
            }
        }
    }
}
