/*
 * These tests start the program through its real entry point and use a timer to act on the guide
 * window once the message loop is running. One test checks that the borderless guide is centred on
 * its screen and that a translucent skin, hidden from the taskbar, extends past it on every side.
 * The other clicks each closing control and checks that the skin closes before the guide and no
 * forms stay open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using SecretInput.Skins;
using Xunit;


namespace SecretInput.Tests
{
    public class FrmGuideTests
    {
        // Starts the program as a user does, hands act its guide window once it is up, and returns when the program ends.
        private static void RunProgram(Action<FrmGuide> act)
        {
            // Lets exceptions thrown by the tick handler, including failed asserts, escape the
            // message loop and fail the test instead of opening an error dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            var timer = new Timer { Interval = 500 };
            timer.Tick += (sender, e) =>
            {
                // Stopping first makes act run only once.
                timer.Stop();
                FrmGuide guide = Application.OpenForms.OfType<FrmGuide>().Single();
                act(guide);
                // If act already closed the guide, the program ends by itself; otherwise Exit
                // stops the loop so Invoke can return.
                if (!guide.IsDisposed)
                {
                    Application.Exit();
                }
            };
            timer.Start();
            // Blocks inside Main's message loop, which is what lets the timer tick.
            typeof(FrmGuide).Assembly.EntryPoint.Invoke(null, null);
        }

        [Fact]
        public void StartOpensTheGuideCentredWithItsSkinUnderIt()
        {
            RunProgram(guide =>
            {
                SkinForm skin = Application.OpenForms.OfType<SkinForm>().Single();
                Rectangle screen = Screen.FromControl(guide).Bounds, bounds = guide.Bounds;
                Assert.Equal(FormBorderStyle.None, guide.FormBorderStyle);
                // For example, on a 1920-pixel-wide screen an 801-pixel form gives 559 by integer
                // division, and the ±1 range allows for rounding either way.
                Assert.InRange(bounds.Left - (screen.Width - bounds.Width) / 2, -1, 1);
                Assert.InRange(bounds.Top - (screen.Height - bounds.Height) / 2, -1, 1);
                Assert.True(skin.Visible && skin.Opacity < 1 && !skin.ShowInTaskbar);
                Assert.True(skin.Left < bounds.Left && skin.Top < bounds.Top && skin.Right > bounds.Right && skin.Bottom > bounds.Bottom);
            });
        }

        [Theory]
        [InlineData("btnClose")]
        [InlineData("btnGotIt")]
        public void CloseIconAndBottomBarCloseTheSkinThenTheWindow(string control)
        {
            var closed = new List<string>();
            RunProgram(guide =>
            {
                Application.OpenForms.OfType<SkinForm>().Single().FormClosed += (sender, e) => closed.Add("skin");
                guide.FormClosed += (sender, e) => closed.Add("guide");
                // OnClick is protected, so reflection raises Click without real mouse input;
                // Controls[control] finds the direct child with that name.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(guide.Controls[control], new object[] { EventArgs.Empty });
            });

            Assert.Equal(new[] { "skin", "guide" }, closed);
            Assert.Empty(Application.OpenForms.Cast<Form>());
        }
    }
}
