/*
 * Tests of work that runs while a window shows: the wait dialog running an ILongTaskProcessor and
 * passing on its exception, the splash screen on its own thread, and the smooth progress bar's
 * drawing. The wait dialog call returns only after its task ends, so results and exceptions can be
 * checked right after it.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using AlraLio.UI.BravoTia;
using AlraLio.UI.Scalable.Form;
using AlraLio.Utility.Application;
using GenericGUI;
using NUnit.Framework;

namespace AlraLio.UI.Tests
{
    [TestFixture, Apartment(ApartmentState.STA)]
    public class LongTaskTests
    {
        /// <summary>
        /// It sleeps 300 ms so the wait dialog stays up while the task works, then stores twice its
        /// argument.
        /// </summary>
        private class Doubler : ILongTaskProcessor
        {
            public int Result;

            public void ProcessLongTask(object obj)
            {
                Thread.Sleep(300);
                Result = (int)obj * 2;
            }
        }

        [Test]
        public void WaitDialogRunsTheTaskAndHandsOnItsException()
        {
            using (Form parent = new Form())
            {
                parent.Show();
                Doubler doubler = new Doubler();
                // 21 is passed through as the task's argument, giving 42.
                new ShowerWaitDialog(parent).ShowWaitDialog(new LongTaskFactory().CreateGenericLongTask(doubler), 21, "WAIT");
                Assert.AreEqual(42, doubler.Result);

                var failing = new GenericLongTask(obj => { throw new InvalidOperationException((string)obj); });
                // The exception thrown inside the task comes out of ShowWaitDialog with its type
                // and message kept.
                var ex = Assert.Throws<InvalidOperationException>(() => new ShowerWaitDialog(parent).ShowWaitDialog(failing, "broken", "WAIT"));
                Assert.AreEqual("broken", ex.Message);
            }
        }

        [Test]
        public void SplashShowsTheItemLoadingOnItsOwnThreadAndCloses()
        {
            var splash = new FrmSplashScreen();
            splash.ShowSplashScreen(new SplashScreenSettings(false, EApplicationType.RCM, false));
            Label loading = Ui.Get<Label>(splash, "_loadingText");
            DateTime end = DateTime.Now.AddSeconds(10);
            // Polls for up to ten seconds until the splash and its label have handles and the
            // splash is visible.
            while (!(splash.IsHandleCreated && loading.IsHandleCreated && splash.Visible) && DateTime.Now < end)
            {
                Thread.Sleep(50);
            }
            Thread.Sleep(200);
            // A handle made on another thread makes InvokeRequired true on the test thread.
            Assert.IsTrue(splash.InvokeRequired, "the splash runs on a thread of its own");
            splash.CurrentItemLoading = "Inks";
            // The label is read on the splash's own thread; its text is "Loading... " followed by
            // the item.
            Assert.AreEqual("Loading... Inks", (string)splash.Invoke(new Func<string>(() => loading.Text)));
            splash.CloseSplashScreen();
            Thread thread = Ui.Get<Thread>(splash, "_thread");
            // CloseSplashScreen must let the splash thread end within five seconds.
            Assert.IsTrue(thread.Join(5000));
        }
    
        [Test]
        public void SmoothProgressBarFillsTheShareOfItsValue()
        {
            using (var bar = new AlraLio.UI.Scalable.Control.ScalableSPB { Size = new System.Drawing.Size(100, 10), Value = 50 })
            using (var bitmap = new System.Drawing.Bitmap(100, 10))
            {
                bar.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, 100, 10));
                // With Value 50, the bar colour reaches x = 25 but not x = 75 of the 100 pixels.
                Assert.AreEqual(bar.ProgressBarColor.ToArgb(), bitmap.GetPixel(25, 5).ToArgb());
                Assert.AreNotEqual(bar.ProgressBarColor.ToArgb(), bitmap.GetPixel(75, 5).ToArgb());
            }
        }
    }
}
