/*
 * Tests the Sign pad by subclassing it so the protected mouse handlers can be called directly.
 * Strokes are fed as flat x,y lists, and IsValid is checked against RequiredPoints.
 */
using System.Windows.Forms;
using WinSign;
using Xunit;

namespace WinSign.Tests
{
    public class SignTests
    {
        private class PadUnderTest : Sign
        {
            /// <summary>
            /// Reads x,y pairs: the first pair is the button-down point, later pairs are moves with
            /// the left button held, and the button comes up at the last pair.
            /// </summary>
            public void Stroke(params int[] xy)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, xy[0], xy[1], 0));
                for (int i = 2; i < xy.Length; i += 2)
                    OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, xy[i], xy[i + 1], 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, xy[xy.Length - 2], xy[xy.Length - 1], 0));
            }

            public void Hover(params int[] xy)
            {
                for (int i = 0; i < xy.Length; i += 2)
                    OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, xy[i], xy[i + 1], 0));
            }
        }

        [Fact]
        public void StrokesMakeTheSignatureValidUntilItIsCleared()
        {
            using (var pad = new PadUnderTest { RequiredPoints = 10 })
            {
                Assert.False(pad.IsValid);
                pad.Stroke(10, 10, 20, 12);
                Assert.False(pad.IsValid);
                pad.Stroke(100, 50, 120, 60);   // 4 points, though 10 digits
                Assert.False(pad.IsValid);
                // Sixteen numbers make eight pairs. Together with the earlier strokes, the pad now
                // reaches RequiredPoints 10.
                pad.Stroke(100, 50, 120, 60, 140, 70, 160, 80, 180, 90, 200, 95, 220, 99, 240, 99);
                Assert.True(pad.IsValid);

                pad.ClearSignature();
                // ClearSignature drops every captured point, so the pad is invalid again.
                Assert.False(pad.IsValid);
            }
        }

        [Fact]
        public void MovesWithoutTheButtonDownAreNotCaptured()
        {
            using (var pad = new PadUnderTest { RequiredPoints = 4 })
            {
                // These moves use MouseButtons.None with no button-down before them, so none of
                // the three points count, even against RequiredPoints 4.
                pad.Hover(100, 100, 200, 200, 300, 300);
                Assert.False(pad.IsValid);
            }
        }
    }
}
