/*
 * Checks the X10Monitor window by running its entry point, clicking its A3 buttons and calling
 * sendDevControl with an empty command. Windows that block the test, such as the main form under
 * Application.Run or a message box, are closed by a polling timer matched on caption, and a
 * returned flag reports whether one appeared. Parallel runs are turned off so that one test's
 * timer and windows don't overlap another's.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace X10Monitor.Tests
{
    public class FormTests
    {
        private static Func<bool> CloseWhenShown(string text)
        {
            bool seen = false;
            // A WinForms timer ticks through the message loop, so it fires while Application.Run
            // or a modal box is pumping messages.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == text && f.Visible);
                if (form != null)
                {
                    timer.Stop();
                    seen = true;
                    form.Close();
                }
            };
            timer.Start();
            return () => seen;
        }

        [Fact]
        public void StartOpensTheWindow()
        {
            Func<bool> shown = CloseWhenShown("AHP Command");
            // Main blocks in Application.Run until the timer closes the window titled AHP Command.
            typeof(formMain).Assembly.EntryPoint.Invoke(null, null);
            Assert.True(shown());
        }

        [Fact]
        public void ButtonsSwitchA3AndShowTheReportedEvent()
        {
            using (formMain form = new formMain())
            {
                form.Show();
                Control.ControlCollection events = form.Controls["groupBoxEvents"].Controls;
                string[] boxes = { "textBoxEventAction", "textBoxEventParam1", "textBoxEventParam2", "textBoxEventParam3", "textBoxEventParam4", "textBoxEventParam5" };
                ((Button)form.Controls["buttonA3On"]).PerformClick();
                // The expected texts are the action, the module, the command, then three empty
                // parameters.
                Assert.Equal(new[] { "sendplc", "a3", "on", "", "", "" }, boxes.Select(name => events[name].Text));
                ((Button)form.Controls["buttonA3Off"]).PerformClick();
                Assert.Equal(new[] { "sendplc", "a3", "off", "", "", "" }, boxes.Select(name => events[name].Text));
            }
        }

        [Fact]
        public void FailedSendShowsAMessageBoxAndReturnsEmpty()
        {
            Func<bool> shown = CloseWhenShown("Send Action");
            Assert.Equal("", new AHP().sendDevControl(""));
            Assert.True(shown());
        }
    }
}
