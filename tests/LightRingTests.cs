/*
 * Checks the light ring control. Its power, width and direction bars and its enable box write
 * registers 21, 23, 25 and 20. The LEDs it lights form an arc whose span follows width and whose
 * centre follows direction. The arc shows only when both the ring's enable and the master enable
 * are on.
 */
using Xunit;

namespace LightTest.Tests
{
    // J2: Light ring
    public class LightRingTests
    {
        [Fact]
        public void RingChangesAreWrittenToTheController()
        {
            using (Main main = Harness.Start(1))
            {
                LightRing_Control ring = Harness.Ring(main);

                // Width, like power, is a vertical bar that takes negated values. Direction is
                // horizontal and is taken as it stands.
                Harness.Scroll(ring, "_powerVScrollBar", -200);
                Harness.Scroll(ring, "_widthVScrollbar", -5);
                Harness.Scroll(ring, "_directionHScrollbar", 7);
                Harness.Check(ring, "_enableCheckBox", true);

                Assert.Equal(200, Harness.Read(21));
                Assert.Equal(5, Harness.Read(23));
                Assert.Equal(7, Harness.Read(25));
                Assert.Equal(1, Harness.Read(20));
            }
        }

        // Type 3 has the basic 16-LED ring, type 1 the extended one (32 slots of two LEDs).
        [Theory]
        [InlineData(3, 5, 3, new[] { 10, 11, 12 })]
        [InlineData(3, 2, 4, new[] { 0, 13, 14, 15 })]
        [InlineData(3, 5, 0, new int[0])]
        [InlineData(1, 4, 3, new[] { 6, 7, 8, 9, 10, 11 })]
        [InlineData(1, 0, 3, new[] { 0, 1, 2, 3, 62, 63 })]
        public void ArcOfWidthCentredOnDirectionIsLit(int unitType, int direction, int width, int[] lit)
        {
            using (Main main = Harness.Start(unitType))
            {
                LightRing_Control ring = Harness.Ring(main);
                Harness.Check(main, "_022ControlEnableCheckBox", true);
                Harness.Check(ring, "_enableCheckBox", true);

                Harness.Scroll(ring, "_directionHScrollbar", direction);
                Harness.Scroll(ring, "_widthVScrollbar", -width);

                // Harness.Lit lists lit indices in ascending order, so an arc that crosses the end
                // of the ring reads as 0, 13, 14, 15 rather than in arc order. On type 1 each
                // width step lights two LEDs, so direction 0 with width 3 lights 62, 63 and 0 to
                // 3. Width 0 lights none.
                Assert.Equal(lit, Harness.Lit(ring));
            }
        }

        [Fact]
        public void NothingIsLitUnlessRingAndMasterEnableAreBothOn()
        {
            using (Main main = Harness.Start(3))
            {
                LightRing_Control ring = Harness.Ring(main);
                Harness.Scroll(ring, "_widthVScrollbar", -3);

                Harness.Check(ring, "_enableCheckBox", true);
                Assert.Empty(Harness.Lit(ring));

                Harness.Check(ring, "_enableCheckBox", false);
                Harness.Check(main, "_022ControlEnableCheckBox", true);
                Assert.Empty(Harness.Lit(ring));

                Harness.Check(ring, "_enableCheckBox", true);
                Assert.Equal(3, Harness.Lit(ring).Length);
            }
        }
    }
}
