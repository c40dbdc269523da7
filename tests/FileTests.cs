/*
 * Checks saving and opening animation files in both formats the save dialog offers: filter 1
 * writes XML and filter 2 writes a binary file. Describe joins every saved field of an animation
 * into one string. An animation read back can then be compared with the one written without an
 * equality method on the types. The save and open dialogs, and the question asking whether to
 * save, are answered through Editor helpers set up before the click that shows them.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Animation_Editor;
using Xunit;

namespace AnimationEditor.Tests
{
    public class FileTests
    {
        /// <summary>Every saved value of an animation, in one line.</summary>
        static string Describe(CAnimation a)
        {
            // Fields are joined with commas within a frame and with spaces between frames. The
            // collision box fields are read even when hasCollisionBox is false, so every frame
            // compared here must carry a non-null collisionBox.
            return a.Name + " " + a.Path + " " + string.Join(" ", a.Frames.Select(f => string.Join(",",
                       f.xPosition, f.yPosition, f.width, f.height, f.index, f.time_delay, f.szTrigger,
                       f.hasAnchor, f.anchorX, f.anchorY, f.hasCollisionBox, f.collisionBox.xPosition,
                       f.collisionBox.yPosition, f.collisionBox.width, f.collisionBox.height)))
                   + " " + a.HasParticle + string.Join("", a.Particle.Select(p => " " + p.xPosition + "," + p.yPosition + "," + p.angle))
                   + " " + a.HasWeapon + string.Join("", a.Weapon.Select(w => " " + w.xPosition + "," + w.yPosition));
        }

        [Fact]
        public void SaveAsWritesTheFormatOfTheFilterAndSaveRewritesTheSameFile()
        {
            using (Editor editor = new Editor())
            {
                string xml = editor.SaveWalkAs("walk.xml", 1);
                // SaveWalkAs saves the walk animation through Save As with the given filter index
                // and returns the path it wrote.
                Assert.Equal("walk", XElement.Load(xml).Element("Animation").Element("Name").Value);

                File.Delete(xml);
                // The file is deleted first, so the XML found afterwards can only have come from
                // Save. Save reuses the path and format of the last Save As without asking.
                editor.Click("MENU_Save_Click");
                Assert.Equal("1", XElement.Load(xml).Element("Number_of_Animations").Value);

                string bin = Path.Combine(editor.Folder, "walk.bin");
                // AnswerSave sets up the next save dialog to choose this path with filter 2, which
                // switches the remembered format to binary.
                editor.AnswerSave(bin, 2);
                editor.Click("MENU_Save_As_Click");
                File.Delete(bin);
                editor.Click("MENU_Save_Click");
                using (BinaryReader reader = new BinaryReader(File.OpenRead(bin)))
                {
                    // The binary file starts with the animation count as a 32-bit integer,
                    // followed by the name as a length-prefixed string, read in that order by
                    // BinaryReader.
                    Assert.Equal(1, reader.ReadInt32());
                    Assert.Equal("walk", reader.ReadString());
                }
            }
        }

        [Fact]
        public void SaveThatWasDeclinedAsksAgain()
        {
            using (Editor editor = new Editor())
            {
                editor.ImportSheet();
                int asked = 0;
                for (int i = 0; i < 2; i++)
                {
                    // Each click gets its own handler. Answering No must not count as a save, so
                    // the second Save asks again.
                    Editor.OnDialog(question => { asked++; Editor.Press(question, "No"); });
                    editor.Click("MENU_Save_Click");
                }
                Assert.Equal(2, asked);
            }
        }

        [Fact]
        public void CancelledSaveKeepsTheWork()
        {
            using (Editor editor = new Editor())
            {
                editor.ImportSheet();
                editor.AddWalkFrames();
                ListBox frames = editor.Get<ListBox>("LB_Frames_List");

                Editor.OnDialog(question => Editor.Press(question, "Cancel"));
                editor.Click("MENU_New_Click");
                Assert.Equal(2, frames.Items.Count);

                Editor.OnDialog(question => Editor.Press(question, "Cancel"));
                editor.Click("MENU_Exit_Click");
                // Cancel on the exit question keeps the form's loop running.
                Assert.True(editor.Form.Looping);

                // Yes, then Cancel in the save dialog; an open dialog, were it shown, is cancelled.
                Editor.OnDialog(question =>
                {
                    // The save dialog handler is registered before Yes is pressed, because
                    // pressing Yes opens that dialog. The handler in turn registers Cancel for any
                    // open dialog that might follow, then cancels the save, which must abort the
                    // whole Open.
                    Editor.OnDialog(save => { Editor.OnDialog(Editor.Cancel); Editor.Cancel(save); });
                    Editor.Press(question, "Yes");
                });
                editor.Click("MENU_Open_Click");
                Assert.Equal(2, frames.Items.Count);
                Assert.True(editor.Get<bool>("bCanStart"));
            }
        }

        [Theory]
        [InlineData("walk.xml", 1)]
        [InlineData("walk.bin", 2)]
        public void OpenGivesBackTheSavedAnimationAndSavesItUnchanged(string name, int filterIndex)
        {
            using (Editor editor = new Editor())
            {
                string first = editor.SaveWalkAs(name, filterIndex);
                CAnimation saved = editor.Items<CAnimation>("LB_Animation_List").Single();

                // Opening with the same filter index must read back every field that Describe
                // lists. Saving that again must then produce a byte-identical file.
                editor.Open(first, filterIndex);
                CAnimation opened = editor.Items<CAnimation>("LB_Animation_List").Single();
                Assert.Equal(Describe(saved), Describe(opened));
                Assert.Equal("1", editor.Get<TextBox>("TB_Animation_Total").Text);

                string second = Path.Combine(editor.Folder, "again-" + name);
                editor.AnswerSave(second, filterIndex);
                editor.Click("MENU_Save_As_Click");
                Assert.Equal(File.ReadAllBytes(first), File.ReadAllBytes(second));
            }
        }

        [Fact]
        public void OpenXmlListsParticlesAndWeaponsThatCanBeEdited()
        {
            using (Editor editor = new Editor())
            {
                editor.Open(editor.SaveWalkAs("walk.xml", 1), 1);

                CParticle particle = editor.Items<CParticle>("LB_Particle").Single();
                Assert.Equal(90, particle.angle);
                Assert.Equal("1", editor.Get<TextBox>("TB_Particle_Total").Text);
                Assert.Equal("1", editor.Get<TextBox>("TB_Weapon_Total").Text);
                editor.Get<ListBox>("LB_Particle").SelectedIndex = 0;
                editor.Click("BN_Particle_Edit_Click");
                Assert.Equal(new System.Drawing.Point(10, 20), editor.Get<System.Drawing.Point>("pParticle"));

                editor.Items<CWeapon>("LB_Weapon").Single();
                editor.Get<ListBox>("LB_Weapon").SelectedIndex = 0;
                editor.Click("BN_Weapon_Edit_Click");
                Assert.Equal(new System.Drawing.Point(40, 12), editor.Get<System.Drawing.Point>("pWeapon"));
            }
        }
    }
}
