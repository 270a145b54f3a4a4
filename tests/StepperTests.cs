/*
 * Checks the stepper buttons on a type 2 unit. Update sends the Accel, Decel, KV, VFF, target and
 * feed entries to registers 53, 54, 55, 56, 50 and 52, and clears 62 and 60. Plus5K adds 5000 to
 * the target and sends it. The jog buttons send a far target with the feed. Feed text that is not
 * a number makes each button show its own message.
 */
using System.Linq;
using Xunit;

namespace LightTest.Tests
{
    // J7: Stepper, on a type 2 (026) controller
    public class StepperTests
    {
        [Fact]
        public void UpdateSendsMotionTargetAndFeedThenClearsFocusAndCapture()
        {
            using (Main main = Harness.Start(2))
            {
                Harness.Enter(main, "_026StepperControlAccelTextBox", "11");
                Harness.Enter(main, "_026StepperControlDecelTextBox", "12");
                Harness.Enter(main, "_026StepperControlKVTextBox", "13");
                Harness.Enter(main, "_026StepperControlVFFTextBox", "14");
                Harness.Enter(main, "_026StepperControlTargetTextBox", "15");
                Harness.Enter(main, "_026StepperControlFeedTextBox", "16");
                // Registers 62 and 60 are set first, so the check can see Update clear both of
                // them to 0.
                Harness.Write(62, 1);
                Harness.Write(60, 9);

                Harness.Click(main, "_026StepperControlUpdateButton");

                Assert.Equal(new[] { 11, 12, 13, 14, 15, 16, 0, 0 },
                    new[] { 53, 54, 55, 56, 50, 52, 62, 60 }.Select(Harness.Read));
            }
        }

        [Fact]
        public void Plus5000RaisesTargetAndSendsIt()
        {
            using (Main main = Harness.Start(2))
            {
                // Worked case: target 10 plus 5000 gives 5010, which is written back to the box
                // and to register 50.
                Harness.Enter(main, "_026StepperControlTargetTextBox", "10");

                Harness.Click(main, "_026StepperControlPlus5KButton");

                Assert.Equal("5010", Harness.Get<System.Windows.Forms.TextBox>(main, "_026StepperControlTargetTextBox").Text);
                Assert.Equal(5010, Harness.Read(50));
            }
        }

        /// <summary>
        /// Jog negative sends int.MinValue and jog positive int.MaxValue. Register 62 is set to 1
        /// beforehand so that its clearing shows.
        /// </summary>
        [Theory]
        [InlineData("_026StepperControlJogNegButton", int.MinValue)]
        [InlineData("_026StepperControlJogPosButton", int.MaxValue)]
        public void JogSendsFarTargetAndFeedAndClearsFocus(string button, int target)
        {
            using (Main main = Harness.Start(2))
            {
                Harness.Enter(main, "_026StepperControlFeedTextBox", "7");
                Harness.Write(62, 1);

                Harness.Click(main, button);

                Assert.Equal(target, Harness.Read(50));
                Assert.Equal(7, Harness.Read(52));
                Assert.Equal(0, Harness.Read(62));
            }
        }

        [Theory]
        [InlineData("_026StepperControlUpdateButton", "Cannot update stepper control due to invalid text entry in stepper control options")]
        [InlineData("_026StepperControlJogNegButton", "Cannot Jog stepper control due to invalid text entry in stepper control options")]
        public void FeedThatIsNotANumberShowsItsMessage(string button, string message)
        {
            using (Main main = Harness.Start(2))
            {
                // Each button's message names its own action. Comparing against a one-item array
                // also requires that exactly one box appears.
                Harness.Enter(main, "_026StepperControlFeedTextBox", "fast");

                Assert.Equal(new[] { message }, Harness.Messages(() => Harness.Click(main, button)));
            }
        }
    }
}
