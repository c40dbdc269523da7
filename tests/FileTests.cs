using System.IO;
using System.Linq;
using System.Windows.Forms;
using Animation_Editor;
using Xunit;

namespace AnimationEditor.Tests
{
    public class FileTests
    {
        [Theory]
        [InlineData("walk.xml", 1)]
        [InlineData("walk.bin", 2)]
        public void OpenThenSaveWritesBackWhatWasOpened(string name, int filterIndex)
        {
            using (Editor editor = new Editor())
            {
                editor.ImportSheet();
                editor.AddWalkAnimation();
                string first = Path.Combine(editor.Folder, name);
                editor.AnswerSave(first, filterIndex);
                editor.Click("MENU_Save_As_Click");

                editor.Get<ListBox>("LB_Animation_List").SelectedIndex = 0;
                editor.Click("BN_Animation_Remove_Click");
                editor.Open(first, filterIndex);
                CAnimation opened = editor.Items<CAnimation>("LB_Animation_List").Single();
                Assert.Single(opened.Particle);
                Assert.Single(opened.Weapon);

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
                editor.ImportSheet();
                editor.AddWalkAnimation();
                string file = Path.Combine(editor.Folder, "walk.xml");
                editor.AnswerSave(file, 1);
                editor.Click("MENU_Save_As_Click");
                editor.Open(file, 1);

                CParticle particle = editor.Items<CParticle>("LB_Particle").Single();
                Assert.Equal(90, particle.angle);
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
