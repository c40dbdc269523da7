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
        public void ParticleAngleWrapsPastBothEnds()
        {
            using (Editor editor = new Editor())
            {
                editor.ImportSheet();
                editor.Click("BN_Particle_Add_Click");
                NumericUpDown angle = editor.Get<NumericUpDown>("NUD_Particle_Direction");

                angle.Value = 361;
                Assert.Equal(0, angle.Value);
                angle.Value = -1;
                Assert.Equal(360, angle.Value);
            }
        }

        [Fact]
        public void EditingTheAnimationNameSwitchesTheToolOff()
        {
            using (Editor editor = new Editor())
            {
                editor.ImportSheet();
                Assert.Equal("FRAME", editor.Tool);

                editor.Get<TextBox>("TB_Animation_Name").Text = "walk";
                Assert.Equal("OFF", editor.Tool);
            }
        }
    }
}
