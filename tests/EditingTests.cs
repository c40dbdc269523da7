/*
 * Drives the animation editor form through the Editor helper, with one xUnit fact per editing
 * feature: importing a sheet, cutting frames by dragging, placing anchors, collision boxes,
 * particles and weapons, editing animations, and clearing the work. Each test opens its own Editor
 * in a using block and imports a sheet first wherever a feature needs one. It then clicks controls
 * by their handler names and reads the form's controls and fields back by name. A dialog is
 * answered by a handler registered with Editor.OnDialog before the click that raises it. Every
 * asserted number follows from the drags and clicks the test performs, so each test traces one
 * gesture through to the stored value.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Animation_Editor;
using Xunit;

namespace AnimationEditor.Tests
{
    public class EditingTests
    {
        [Fact]
        public void ImportRefusesUntilADirectoryIsSet()
        {
            using (Editor editor = new Editor())
            {
                string message = null;
                // The handler is registered before the click so that it is in place when the
                // message box opens. It records the box's text and accepts the box, which lets the
                // click return.
                Editor.OnDialog(dialog => { message = Editor.MessageText(dialog); Editor.Accept(dialog); });
                editor.Click("MENU_Import_Click");
                Assert.StartsWith("No Directory Path was found", message);
                // The refused import leaves bCanStart false, so a failed import unlocks nothing in
                // the editor.
                Assert.False(editor.Get<bool>("bCanStart"));

                // SetDirectory stores the helper's folder as the directory path, and a later
                // import reads that path.
                editor.SetDirectory();
                Assert.Equal(editor.Folder, editor.Get<string>("strDirectoryPath"));
            }
        }

        [Fact]
        public void ImportDrawsTheSheetInTheFrameEditorAtItsSize()
        {
            using (Editor editor = new Editor())
            {
                editor.ImportSheet();

                Assert.True(editor.Get<bool>("bCanStart"));
                // The stored file name is relative to the chosen directory and keeps its leading
                // slash. The frame editor takes the 256 by 128 size of the sheet that ImportSheet
                // loads.
                Assert.Equal("/hero.png", editor.Get<string>("strFileNamePath"));
                Assert.Equal(new Size(256, 128), editor.Get<PictureBox>("PB_Frame_Editor").Size);
                // One pass of the main loop, called directly with a null sender, must draw the
                // loaded sheet without throwing.
                editor.Call("MainLoop", null, System.EventArgs.Empty);
            }
        }

        [Fact]
        public void AddFrameStoresTheDraggedRegionIndexDelayAndTrigger()
        {
            using (Editor editor = new Editor())
            {
                editor.ImportSheet();
                editor.Get<TextBox>("TB_Frame_Trigger").Text = "hit";
                editor.Get<NumericUpDown>("NUD_Frame_Index").Value = 3;
                editor.Get<NumericUpDown>("NUD_Time").Value = 0.25M;
                // Select_Edit switches to the frame-selection tool, so the drag that follows marks
                // the frame region.
                editor.Click("BN_Select_Edit_Click");
                // A drag from (10,20) to (50,60) gives x 10 and y 20, with width 50-10 = 40 and
                // height 60-20 = 40.
                editor.Drag(10, 20, 50, 60);
                editor.Click("BN_Add_Frame_Click");

                CFrame frame = editor.Items<CFrame>("LB_Frames_List").Single();
                Assert.Equal(new[] { 10, 20, 40, 40, 3 }, new[] { frame.xPosition, frame.yPosition, frame.width, frame.height, frame.index });
                Assert.Equal(0.25f, frame.time_delay);
                Assert.Equal("hit", frame.szTrigger);
                // The frame total box shows how many frames the list holds.
                Assert.Equal("1", editor.Get<TextBox>("TB_Frame_Total").Text);
            }
        }

        [Fact]
        public void DragsInEitherDirectionGiveTheSameFrame()
        {
            using (Editor editor = new Editor())
            {
                editor.ImportSheet();
                editor.Drag(10, 20, 50, 60);
                editor.Click("BN_Add_Frame_Click");
                // This drag runs from bottom right to top left. The region is taken from the
                // smaller corner and the absolute differences, so (50,60) to (10,20) still gives
                // 10, 20, 40, 40.
                editor.Drag(50, 60, 10, 20);
                editor.Click("BN_Add_Frame_Click");

                CFrame[] frames = editor.Items<CFrame>("LB_Frames_List").ToArray();
                Assert.Equal(new[] { 10, 20, 40, 40 }, new[] { frames[1].xPosition, frames[1].yPosition, frames[1].width, frames[1].height });
                Assert.Equal(new[] { 10, 20, 40, 40 }, new[] { frames[0].xPosition, frames[0].yPosition, frames[0].width, frames[0].height });
            }
        }

        [Fact]
        public void TimeDelayIsCappedAtFiveSeconds()
        {
            using (Editor editor = new Editor())
            {
                NumericUpDown time = editor.Get<NumericUpDown>("NUD_Time");
                time.Value = 7;
                // NUD_Time has a maximum of 5, so a larger value is clamped rather than rejected.
                Assert.Equal(5, time.Value);
            }
        }

        [Fact]
        public void AnchorIsPlacedByClickMovedByEditAndRemoved()
        {
            using (Editor editor = new Editor())
            {
                editor.ImportSheet();
                editor.Drag(0, 0, 32, 32);
                editor.Click("BN_Anchor_Add_Click");
                // Add places the anchor at the clicked point, and Edit then moves that same anchor
                // to the next click, so only (16,30) is kept.
                editor.MouseClick(5, 5);
                editor.Click("BN_Anchor_Edit_Click");
                editor.MouseClick(16, 30);
                editor.Click("BN_Add_Frame_Click");

                editor.Click("BN_Select_Edit_Click");
                // The second frame gets an anchor placed and then removed before it is added. It
                // must end with hasAnchor false while the first frame keeps its anchor.
                editor.Drag(32, 0, 64, 32);
                editor.Click("BN_Anchor_Add_Click");
                editor.MouseClick(40, 30);
                editor.Click("BN_Anchor_Remove_Click");
                editor.Click("BN_Add_Frame_Click");

                CFrame[] frames = editor.Items<CFrame>("LB_Frames_List").ToArray();
                Assert.True(frames[0].hasAnchor);
                Assert.Equal(new[] { 16, 30 }, new[] { frames[0].anchorX, frames[0].anchorY });
                Assert.False(frames[1].hasAnchor);
            }
        }

        [Fact]
        public void CollisionBoxIsDraggedRedrawnByEditAndRemoved()
        {
            using (Editor editor = new Editor())
            {
                editor.ImportSheet();
                editor.Drag(0, 0, 32, 32);
                editor.Click("BN_Collision_Add_Click");
                editor.Drag(4, 4, 28, 30);
                editor.Click("BN_Collision_Edit_Click");
                // This Edit drag runs backwards from (20,20) to (2,2) and is normalised as frames
                // are, giving x and y 2 and width and height 20-2 = 18. The earlier box from (4,4)
                // to (28,30) is replaced.
                editor.Drag(20, 20, 2, 2);
                editor.Click("BN_Add_Frame_Click");

                editor.Click("BN_Select_Edit_Click");
                editor.Drag(32, 0, 64, 32);
                editor.Click("BN_Collision_Add_Click");
                editor.Drag(36, 4, 60, 30);
                // Removing the box before Add Frame leaves the second frame without one.
                editor.Click("BN_Collision_Remove_Click");
                editor.Click("BN_Add_Frame_Click");

                CFrame[] frames = editor.Items<CFrame>("LB_Frames_List").ToArray();
                CCollisionBox box = frames[0].collisionBox;
                Assert.True(frames[0].hasCollisionBox);
                Assert.Equal(new[] { 2, 2, 18, 18 }, new[] { box.xPosition, box.yPosition, box.width, box.height });
                Assert.False(frames[1].hasCollisionBox);
            }
        }

        [Fact]
        public void CollisionBoxesNeedADragWithAreaAndStayWithTheirFrame()
        {
            using (Editor editor = new Editor())
            {
                editor.ImportSheet();
                editor.Click("BN_Collision_Add_Click");
                // A drag that starts and ends on the same point has no area, so it sets no box.
                editor.Drag(4, 4, 4, 4);
                Assert.False(editor.Get<bool>("bHasCollisionBox"));

                editor.Drag(4, 4, 28, 30);
                editor.Click("BN_Select_Edit_Click");
                editor.Drag(0, 0, 32, 32);
                // The box drawn before the frame region belongs to the first frame added. Add
                // Frame then clears the box state, so the second frame, added with no new box, has
                // none.
                editor.Click("BN_Add_Frame_Click");
                editor.Drag(32, 0, 64, 32);
                editor.Click("BN_Add_Frame_Click");

                CFrame[] frames = editor.Items<CFrame>("LB_Frames_List").ToArray();
                Assert.True(frames[0].hasCollisionBox);
                Assert.False(frames[1].hasCollisionBox);
            }
        }

        [Fact]
        public void FrameIsSelectedEditedInPlaceAndRemoved()
        {
            using (Editor editor = new Editor())
            {
                editor.ImportSheet();
                editor.AddWalkFrames();
                ListBox frames = editor.Get<ListBox>("LB_Frames_List");
                // BN_Frame_Edit is enabled once the list holds frames. The Edit click below loads
                // the first frame, whose delay is 0.25.
                Assert.True(editor.Get<Button>("BN_Frame_Edit").Enabled);

                editor.Click("BN_Frame_Edit_Click");
                Assert.Equal(0.25M, editor.Get<NumericUpDown>("NUD_Time").Value);
                editor.Get<TextBox>("TB_Frame_Trigger").Text = "kick";
                editor.Get<NumericUpDown>("NUD_Frame_Index").Value = 5;
                editor.Click("BN_Select_Edit_Click");
                editor.Drag(0, 32, 32, 64);
                // Accept writes the edited values back into the same CFrame at index 0 rather than
                // appending a new one. That is why the count stays 2 and the first frame's anchor
                // survives.
                editor.Click("BN_Frame_Accept_Click");

                CFrame edited = (CFrame)frames.Items[0];
                Assert.Equal(2, frames.Items.Count);
                Assert.Equal(new[] { 0, 32, 32, 32, 5 }, new[] { edited.xPosition, edited.yPosition, edited.width, edited.height, edited.index });
                Assert.Equal("kick", edited.szTrigger);
                Assert.True(edited.hasAnchor);

                frames.SelectedIndex = 1;
                editor.Click("BN_Frame_Remove_Click");
                // Removing the selected second frame leaves the edited object itself in the list,
                // not a copy.
                Assert.Same(edited, frames.Items.Cast<CFrame>().Single());
                Assert.Equal("1", editor.Get<TextBox>("TB_Frame_Total").Text);
            }
        }

        [Fact]
        public void ParticleIsPlacedAcceptedEditedAndRemoved()
        {
            using (Editor editor = new Editor())
            {
                editor.ImportSheet();
                ListBox particles = editor.Get<ListBox>("LB_Particle");
                editor.Click("BN_Particle_Add_Click");
                // While the particle tool is on, a click sets the particle's position. Its
                // direction is taken from NUD_Particle_Direction when Accept is pressed.
                editor.MouseClick(10, 20);
                editor.Get<NumericUpDown>("NUD_Particle_Direction").Value = 90;
                editor.Click("BN_Particle_Accept_Click");

                CParticle particle = editor.Items<CParticle>("LB_Particle").Single();
                Assert.Equal(new[] { 10, 20, 90 }, new[] { particle.xPosition, particle.yPosition, (int)particle.angle });
                Assert.Equal("1", editor.Get<TextBox>("TB_Particle_Total").Text);

                particles.SelectedIndex = 0;
                // Edit takes the selected particle out of the list. Accept after the next click
                // then adds it back at the new position instead of adding a second particle.
                editor.Click("BN_Particle_Edit_Click");
                Assert.Empty(particles.Items);
                editor.MouseClick(12, 22);
                editor.Click("BN_Particle_Accept_Click");
                particle = editor.Items<CParticle>("LB_Particle").Single();
                Assert.Equal(new[] { 12, 22 }, new[] { particle.xPosition, particle.yPosition });

                particles.SelectedIndex = 0;
                editor.Click("BN_Particle_Remove_Click");
                Assert.Empty(particles.Items);
                // Remove clears the particle from the list box and from the pParticles point list.
                Assert.Empty(editor.Get<System.Collections.Generic.List<Point>>("pParticles"));
                Assert.Equal("0", editor.Get<TextBox>("TB_Particle_Total").Text);
            }
        }

        [Fact]
        public void ParticleAngleWrapsPastBothEnds()
        {
            using (Editor editor = new Editor())
            {
                editor.ImportSheet();
                editor.Click("BN_Particle_Add_Click");
                NumericUpDown angle = editor.Get<NumericUpDown>("NUD_Particle_Direction");

                // The direction control wraps at both ends: one past 360 becomes 0 and one below 0
                // becomes 360, so the range is 0 to 360 inclusive.
                angle.Value = 361;
                Assert.Equal(0, angle.Value);
                angle.Value = -1;
                Assert.Equal(360, angle.Value);
            }
        }

        [Fact]
        public void WeaponIsPlacedAcceptedEditedAndRemoved()
        {
            using (Editor editor = new Editor())
            {
                editor.ImportSheet();
                ListBox weapons = editor.Get<ListBox>("LB_Weapon");
                editor.Click("BN_Weapon_Add_Click");
                editor.MouseClick(40, 12);
                editor.Click("BN_Weapon_Accept_Click");

                CWeapon weapon = editor.Items<CWeapon>("LB_Weapon").Single();
                Assert.Equal(new[] { 40, 12 }, new[] { weapon.xPosition, weapon.yPosition });
                Assert.Equal("1", editor.Get<TextBox>("TB_Weapon_Total").Text);

                weapons.SelectedIndex = 0;
                // Edit takes the weapon out of the list and leaves only Accept usable. Remove
                // stays disabled until the weapon is placed again.
                editor.Click("BN_Weapon_Edit_Click");
                Assert.Empty(weapons.Items);
                Assert.True(editor.Get<Button>("BN_Weapon_Accept").Enabled);
                Assert.False(editor.Get<Button>("BN_Weapon_Remove").Enabled);
                editor.MouseClick(42, 14);
                editor.Click("BN_Weapon_Accept_Click");
                weapon = editor.Items<CWeapon>("LB_Weapon").Single();
                Assert.Equal(new[] { 42, 14 }, new[] { weapon.xPosition, weapon.yPosition });

                weapons.SelectedIndex = 0;
                editor.Click("BN_Weapon_Remove_Click");
                Assert.Empty(weapons.Items);
                Assert.Equal("0", editor.Get<TextBox>("TB_Weapon_Total").Text);
            }
        }

        [Fact]
        public void AnimationIsAddedEditedAcceptedAndRemoved()
        {
            using (Editor editor = new Editor())
            {
                editor.ImportSheet();
                // AddWalkAnimation stores the current frames, one particle and one weapon as an
                // animation named walk. It then empties the frame list, ready for the next
                // animation.
                editor.AddWalkAnimation();
                ListBox animations = editor.Get<ListBox>("LB_Animation_List");
                CAnimation walk = editor.Items<CAnimation>("LB_Animation_List").Single();
                Assert.Equal("walk", walk.Name);
                Assert.Equal(2, walk.Frames.Count);
                Assert.Single(walk.Particle);
                Assert.Single(walk.Weapon);
                Assert.Empty(editor.Get<ListBox>("LB_Frames_List").Items);
                TextBox frameTotal = editor.Get<TextBox>("TB_Frame_Total");
                Assert.Equal("0", frameTotal.Text);

                // A second animation on another sheet, the one loaded last.
                editor.Import(editor.Sheet("ogre.png"));
                // This second animation is added after ogre.png is imported, so a path taken from
                // the current sheet would differ from walk's.
                editor.AddWalkAnimation();
                CAnimation ogre = (CAnimation)animations.Items[1];

                animations.SelectedIndex = 0;
                // Edit loads the selected animation's name and frames back into the editing
                // controls and sets the frame total to its frame count.
                editor.Click("BN_Animation_Edit_Click");
                Assert.Equal("walk", editor.Get<TextBox>("TB_Animation_Name").Text);
                ListBox frames = editor.Get<ListBox>("LB_Frames_List");
                Assert.Equal(walk.Frames, frames.Items.Cast<CFrame>());
                Assert.Equal("2", frameTotal.Text);
                frames.SelectedIndex = 1;
                editor.Click("BN_Frame_Remove_Click");
                editor.Get<TextBox>("TB_Animation_Name").Text = "run";
                // The selection is moved to the ogre entry before Accept, yet Accept still writes
                // to the animation that Edit opened. The list order afterwards shows that
                // animation moved to the end, renamed, with one frame and its own sheet path.
                animations.SelectedIndex = 1;
                editor.Click("BN_Animation_Accept_Click");
                Assert.Equal(new[] { ogre, walk }, animations.Items.Cast<CAnimation>());
                Assert.Single(walk.Frames);
                Assert.Equal("run", walk.Name);
                Assert.Equal("/hero.png", walk.Path);
                Assert.Equal("0", frameTotal.Text);

                animations.SelectedIndex = 0;
                // Remove deletes the selected ogre entry and updates the animation total.
                editor.Click("BN_Animation_Remove_Click");
                Assert.Same(walk, animations.Items.Cast<CAnimation>().Single());
                Assert.Equal("1", editor.Get<TextBox>("TB_Animation_Total").Text);
                // Nothing is selected after Remove, so Edit opens nothing.
                editor.Click("BN_Animation_Edit_Click");
                Assert.Empty(editor.Get<ListBox>("LB_Frames_List").Items);
            }
        }

        [Fact]
        public void EditingTheAnimationNameSwitchesTheToolOff()
        {
            using (Editor editor = new Editor())
            {
                editor.ImportSheet();
                // Importing a sheet turns the frame tool on.
                Assert.Equal("FRAME", editor.Tool);

                editor.Get<TextBox>("TB_Animation_Name").Text = "walk";
                // Any change to the name text turns the tool off.
                Assert.Equal("OFF", editor.Tool);
            }
        }

        [Fact]
        public void NewAnimationAndFileNewClearTheEditor()
        {
            using (Editor editor = new Editor())
            {
                editor.ImportSheet();
                editor.AddWalkAnimation();
                editor.AddWalkFrames();
                editor.Click("BN_Particle_Add_Click");
                editor.Click("BN_Particle_Accept_Click");
                // New Animation clears the frames and particles being edited and disables Add
                // Frame, but keeps the animations already stored.
                editor.Click("MENU_New_Animation_Click");
                ListBox animations = editor.Get<ListBox>("LB_Animation_List");
                Assert.Single(animations.Items);
                Assert.Empty(editor.Get<ListBox>("LB_Frames_List").Items);
                Assert.Empty(editor.Get<ListBox>("LB_Particle").Items);
                Assert.False(editor.Get<Button>("BN_Add_Frame").Enabled);

                editor.Import(editor.Sheet("hero.png"));
                editor.AddWalkFrames();
                // File New first asks whether to save. Answering No discards everything, including
                // stored animations, and resets the frame editor to 50 by 50 with bCanStart false.
                Editor.OnDialog(question => Editor.Press(question, "No"));
                editor.Click("MENU_New_Click");
                Assert.Empty(editor.Get<ListBox>("LB_Frames_List").Items);
                Assert.Empty(animations.Items);
                Assert.Equal("0", editor.Get<TextBox>("TB_Animation_Total").Text);
                Assert.False(editor.Get<bool>("bCanStart"));
                Assert.Equal(new Size(50, 50), editor.Get<PictureBox>("PB_Frame_Editor").Size);
            }
        }

        [Fact]
        public void WindowNeverGrowsPast1024By768()
        {
            using (Editor editor = new Editor())
            {
                // Setting the size directly still goes through the form's limit, which clamps each
                // dimension on its own. Only the width of 1100 is cut to 1024, and only the height
                // of 900 to 768.
                editor.Form.Size = new Size(1100, 700);
                Assert.Equal(new Size(1024, 700), editor.Form.Size);
                editor.Form.Size = new Size(900, 900);
                Assert.Equal(new Size(900, 768), editor.Form.Size);
            }
        }
    }
}
