/*
 * Starts the editor and checks that it loads its markers and ends cleanly. RunProgram calls the
 * non-public Program.Main through reflection and relies on two Windows Forms timers, which tick
 * only inside Main's message loop. One timer performs the user's action after 300 ms; the other
 * closes the window after 10 s and marks the test failed.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Animation_Editor;
using Xunit;

namespace AnimationEditor.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartLoadsMarkersAndTheMainLoopRuns()
        {
            using (Editor editor = new Editor())
            {
                Assert.Equal("Animation Editor", editor.Form.Text);
                // Startup must have set each marker ID to something other than -1.
                Assert.NotEqual(-1, editor.Get<int>("nAnchorID"));
                Assert.NotEqual(-1, editor.Get<int>("nParticleID"));
                Assert.NotEqual(-1, editor.Get<int>("nWeaponID"));

                editor.Call("MainLoop", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void FileExitEndsTheProgram()
        {
            // The exit handler is private, so it is found by name with NonPublic binding and
            // called with a null sender.
            RunProgram(form => typeof(Form1).GetMethod("MENU_Exit_Click",
                BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty }));
        }

        [Fact]
        public void ClosingTheWindowEndsTheProgram()
        {
            RunProgram(form => form.Close());
        }

        /// <summary>
        /// Runs Program.Main and does what the user does to the window it opens. Main must return
        /// on its own; after 10 s a watchdog disposes the window and the test fails.
        /// </summary>
        static void RunProgram(Action<Form1> user)
        {
            Editor.EnterWorkingDirectory();
            bool timedOut = false;
            Timer act = new Timer { Interval = 300 };
            // The action looks up the single open Form1 when the timer ticks, because the form
            // exists only once Main has created it.
            act.Tick += (s, e) => { act.Stop(); user(Application.OpenForms.OfType<Form1>().Single()); };
            Timer watchdog = new Timer { Interval = 10000 };
            watchdog.Tick += (s, e) =>
            {
                watchdog.Stop();
                timedOut = true;
                Editor.Close(Application.OpenForms.OfType<Form1>().Single());
            };
            act.Start();
            watchdog.Start();

            typeof(Form1).Assembly.GetType("Animation_Editor.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);

            watchdog.Stop();
            // Any form still open is closed, whether Main returned on its own or the watchdog
            // fired, so none is left behind for later tests.
            foreach (Form1 form in Application.OpenForms.OfType<Form1>().ToList())
                Editor.Close(form);
            Assert.False(timedOut);
        }
    }
}
