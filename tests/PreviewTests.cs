/*
 * Checks the preview player: Play steps through the frame list by each frame's delay, Stop holds
 * the current frame, and Next and Back step by hand and wrap. The helpers pump the Windows Forms
 * message queue with Application.DoEvents on the test thread, which lets the editor's loop advance
 * while the test waits. They time the wait with a Stopwatch.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Animation_Editor;
using Xunit;

namespace AnimationEditor.Tests
{
    public class PreviewTests
    {
        /// <summary>
        /// Lets the editor's main loop run until the selected frame changes, and returns how long
        /// that took; fails after 5 s.
        /// </summary>
        static TimeSpan WaitForNextFrame(ListBox frames)
        {
            int shown = frames.SelectedIndex;
            Stopwatch clock = Stopwatch.StartNew();
            while (frames.SelectedIndex == shown)
            {
                // The timeout is checked before each pump, so a preview that never advances fails
                // after 5 s instead of hanging the run.
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(5), "the preview did not advance");
                Application.DoEvents();
            }
            return clock.Elapsed;
        }

        /// <summary>Lets the editor's main loop run for the given time.</summary>
        static void Run(double seconds)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (clock.Elapsed < TimeSpan.FromSeconds(seconds))
                Application.DoEvents();
        }

        [Fact]
        public void PlayLoopsTheFramesByTheirDelaysUntilStopAndAccept()
        {
            using (Editor editor = new Editor())
            {
                editor.ImportSheet();
                editor.AddWalkFrames();
                ListBox frames = editor.Get<ListBox>("LB_Frames_List");
                // No frame selected, as after Remove: playback starts from the first.
                frames.SelectedIndex = -1;

                editor.Click("BN_Play_Click");
                Assert.False(editor.Get<bool>("bIsEditorWindow"));
                // This first wait is not timed, because playback starts from no selection. The
                // walk frames hold 0.25 s on frame 0 and 0.5 s on frame 1, so the next two waits
                // must last at least 0.5 s and then 0.25 s.
                WaitForNextFrame(frames);
                Assert.Equal(1, frames.SelectedIndex);
                Assert.True(WaitForNextFrame(frames) >= TimeSpan.FromSeconds(0.5));
                Assert.Equal(0, frames.SelectedIndex);
                Assert.True(WaitForNextFrame(frames) >= TimeSpan.FromSeconds(0.25));
                Assert.Equal(1, frames.SelectedIndex);
                Run(0.1);
                // rPreview is the sheet region of the frame on show, here frame 1 at (32,0), 32 by
                // 32.
                Assert.Equal(new Rectangle(32, 0, 32, 32), editor.Get<Rectangle>("rPreview"));

                editor.Click("BN_Stop_Click");
                // Waiting 0.7 s, longer than either delay, shows that Stop really halted playback
                // on frame 1.
                Run(0.7);
                Assert.Equal(1, frames.SelectedIndex);

                editor.Click("BN_Preview_Accept_Click");
                Assert.True(editor.Get<bool>("bIsEditorWindow"));
                Assert.False(editor.Get<Button>("BN_Play").Enabled);
            }
        }

        [Fact]
        public void NextAndBackWrapAroundTheFrames()
        {
            using (Editor editor = new Editor())
            {
                editor.ImportSheet();
                editor.AddWalkFrames();
                ListBox frames = editor.Get<ListBox>("LB_Frames_List");

                // With two frames, Back wraps to the last index, 1, and Next then cycles 0, 1, 0.
                editor.Click("BN_Preview_Back_Click");
                Assert.Equal(1, frames.SelectedIndex);
                editor.Click("BN_Preview_Next_Click");
                Assert.Equal(0, frames.SelectedIndex);
                editor.Click("BN_Preview_Next_Click");
                Assert.Equal(1, frames.SelectedIndex);
                editor.Click("BN_Preview_Next_Click");
                Assert.Equal(0, frames.SelectedIndex);

                // With every frame removed, the preview has nothing to show or step through.
                editor.Click("BN_Frame_Remove_Click");
                // The first Remove takes the selected frame, and selecting index 0 again removes
                // the last one, leaving the list empty.
                frames.SelectedIndex = 0;
                editor.Click("BN_Frame_Remove_Click");
                Assert.False(editor.Get<Button>("BN_Play").Enabled);
                Assert.False(editor.Get<Button>("BN_Preview_Next").Enabled);
                Assert.False(editor.Get<Button>("BN_Preview_Back").Enabled);
                // The loop must keep running without error while there is no frame to show.
                Run(0.1);
            }
        }
    }
}
