using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Animation_Editor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AnimationEditor.Tests
{
    /// <summary>
    /// Builds Form1 as Program does, in src/bin/Debug/ so that ../../Resources/ resolves, and
    /// reaches its private handlers and fields by reflection. Modal dialogs are answered from a
    /// timer, as ../shared/JOBS.md describes. Each editor has a temporary folder for sheets and
    /// saved files.
    /// </summary>
    public class Editor : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly Form1 Form;
        public readonly string Folder;

        public Editor()
        {
            EnterWorkingDirectory();
            Folder = Path.Combine(Path.GetTempPath(), "animation-editor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Form = new Form1();
            Form.Show();
        }

        public static void EnterWorkingDirectory()
        {
            Directory.SetCurrentDirectory(Path.Combine(Root, "src", "bin", "Debug"));
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "src", "Form1.cs")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }

        public object Call(string name, params object[] args)
        {
            MethodInfo m = typeof(Form1).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
            try
            {
                return m.Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Raises a handler as the user's click on its control does.</summary>
        public void Click(string handler)
        {
            Call(handler, null, EventArgs.Empty);
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .GetValue(Form);
        }

        public string Tool
        {
            get { return Get<object>("CurrentTool").ToString(); }
        }

        public List<T> Items<T>(string listBox)
        {
            return Get<ListBox>(listBox).Items.Cast<T>().ToList();
        }

        // ---- the user's mouse on the Frame Editor picture

        public void MouseClick(int x, int y)
        {
            Call("PB_Frame_Editor_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        public void Drag(int x1, int y1, int x2, int y2)
        {
            Call("PB_Frame_Editor_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
            Call("PB_Frame_Editor_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, x2, y2, 0));
            Call("PB_Frame_Editor_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
        }

        // ---- modal dialogs

        /// <summary>
        /// Answers the next modal dialog that opens: on a timer tick, hands it to answer.
        /// </summary>
        public static void OnDialog(Action<Form> answer)
        {
            Form before = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Form1));
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>()
                    .FirstOrDefault(f => !(f is Form1) && f != before && f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                Waiting.Remove(timer);
                answer(dialog);
            };
            Waiting.Add(timer);
            timer.Start();
        }

        /// <summary>Answers for dialogs that have not opened; Dispose drops them.</summary>
        static readonly List<Timer> Waiting = new List<Timer>();

        public static void Press(Form dialog, string button)
        {
            dialog.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
        }

        public static void Accept(Form dialog)
        {
            Answer(dialog, dialog.AcceptButton);
        }

        public static void Cancel(Form dialog)
        {
            Answer(dialog, dialog.CancelButton);
        }

        static void Answer(Form dialog, IButtonControl button)
        {
            // Mono's file dialogs make thumbnails on a thread that calls into this one while it
            // holds a lock, and closing the dialog waits for that lock: a click made while the
            // thread is at work never returns. So the click is made holding the lock.
            object thumbnails = null;
            Control view = Find(dialog, "MWFFileView");
            if (view != null)
            {
                object creator = view.GetType().GetField("thumbCreator", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                thumbnails = creator.GetType().GetField("lockobject", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(creator);
                while (!System.Threading.Monitor.TryEnter(thumbnails))
                    Application.DoEvents();
            }
            button.PerformClick();
            if (thumbnails != null)
                System.Threading.Monitor.Exit(thumbnails);
        }

        static Control Find(Control parent, string typeName)
        {
            foreach (Control child in parent.Controls)
            {
                Control found = child.GetType().Name == typeName ? child : Find(child, typeName);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>The text of a MessageBox, which Mono keeps in a private field.</summary>
        public static string MessageText(Form dialog)
        {
            return (string)dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)
                .GetValue(dialog);
        }

        /// <summary>Options > Set Directory, choosing this editor's folder in the folder browser.</summary>
        public void SetDirectory()
        {
            OnDialog(dialog =>
            {
                TreeView tree = dialog.Controls.OfType<TreeView>().Single();
                TreeNode node = Child(tree.Nodes[0], "MyComputer://");
                node = Child(node, "/");
                string path = "/";
                foreach (string part in Folder.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    path = Path.Combine(path, part);
                    node = Child(node, path);
                }
                tree.SelectedNode = node;
                Accept(dialog);
            });
            Click("MENU_Directory_Click");
        }

        static TreeNode Child(TreeNode node, string tag)
        {
            node.Expand();
            return node.Nodes.Cast<TreeNode>().First(n => (string)n.Tag == tag);
        }

        /// <summary>Writes a 256 by 128 sheet into the folder and returns its path.</summary>
        public string Sheet(string name)
        {
            string path = Path.Combine(Folder, name);
            using (Bitmap sheet = new Bitmap(256, 128))
            {
                using (Graphics g = Graphics.FromImage(sheet))
                    g.Clear(Color.SteelBlue);
                sheet.Save(path);
            }
            return path;
        }

        /// <summary>Options > Import Sprites, choosing the file in the open dialog.</summary>
        public void Import(string file)
        {
            Get<OpenFileDialog>("OFD_Images").FileName = file;
            OnDialog(Accept);
            Click("MENU_Import_Click");
        }

        /// <summary>Set Directory, then Import a new sheet.</summary>
        public void ImportSheet()
        {
            SetDirectory();
            Import(Sheet("hero.png"));
        }

        /// <summary>
        /// Adds two frames of the imported sheet, as the user does. Frame [0] is (0, 0, 32, 32)
        /// with trigger "hit", a 0.25 s delay, an anchor at (16, 30) and a collision box
        /// (4, 4, 24, 26). Frame [1] is (32, 0, 32, 32), dragged up and to the left, with the
        /// defaults. Frame [0] is left selected.
        /// </summary>
        public void AddWalkFrames()
        {
            Get<TextBox>("TB_Frame_Trigger").Text = "hit";
            Get<NumericUpDown>("NUD_Time").Value = 0.25M;
            Click("BN_Select_Edit_Click");
            Drag(0, 0, 32, 32);
            Click("BN_Anchor_Add_Click");
            MouseClick(16, 30);
            Click("BN_Collision_Add_Click");
            Drag(4, 4, 28, 30);
            Click("BN_Add_Frame_Click");

            Get<NumericUpDown>("NUD_Frame_Index").Value = 1;
            Click("BN_Select_Edit_Click");
            Drag(64, 32, 32, 0);
            Click("BN_Add_Frame_Click");

            Get<ListBox>("LB_Frames_List").SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the animation "walk" from the two frames of AddWalkFrames, with a particle at
        /// (10, 20) at 90 degrees and a weapon at (40, 12).
        /// </summary>
        public void AddWalkAnimation()
        {
            AddWalkFrames();
            Click("BN_Particle_Add_Click");
            MouseClick(10, 20);
            Get<NumericUpDown>("NUD_Particle_Direction").Value = 90;
            Click("BN_Particle_Accept_Click");
            Click("BN_Weapon_Add_Click");
            MouseClick(40, 12);
            Click("BN_Weapon_Accept_Click");

            Get<TextBox>("TB_Animation_Name").Text = "walk";
            Click("BN_Add_Animation_Click");
        }

        /// <summary>
        /// Answers ProcessSave's question with Yes and its save dialog with the file and filter.
        /// </summary>
        public void AnswerSave(string file, int filterIndex)
        {
            SaveFileDialog save = Get<SaveFileDialog>("SFD_Editor");
            save.FileName = file;
            save.FilterIndex = filterIndex;
            OnDialog(question =>
            {
                OnDialog(Accept);
                Press(question, "Yes");
            });
        }

        /// <summary>
        /// Imports a sheet, builds "walk" and saves it with Save As to the named file in the folder,
        /// by the filter; returns the file's path.
        /// </summary>
        public string SaveWalkAs(string name, int filterIndex)
        {
            ImportSheet();
            AddWalkAnimation();
            string file = Path.Combine(Folder, name);
            AnswerSave(file, filterIndex);
            Click("MENU_Save_As_Click");
            return file;
        }

        /// <summary>File > Open, answering any save question with No and choosing the file.</summary>
        public void Open(string file, int filterIndex)
        {
            OpenFileDialog open = Get<OpenFileDialog>("OFD_Editor");
            open.FileName = file;
            open.FilterIndex = filterIndex;
            OnDialog(dialog =>
            {
                // The save question comes first while the work is unsaved.
                if (dialog.Controls.OfType<Button>().Any(b => b.Text == "No"))
                {
                    OnDialog(Accept);
                    Press(dialog, "No");
                }
                else
                    Accept(dialog);
            });
            Click("MENU_Open_Click");
        }

        public void Dispose()
        {
            foreach (Timer timer in Waiting)
                timer.Stop();
            Waiting.Clear();
            Close(Form);
            Directory.Delete(Folder, true);
        }

        /// <summary>
        /// The editor's timer is not the form's component, so it is stopped here, or its ticks
        /// would draw the closed form's state in later tests.
        /// </summary>
        public static void Close(Form1 form)
        {
            ((Timer)typeof(Form1).GetField("EditorTimer", BindingFlags.Instance | BindingFlags.NonPublic)
                .GetValue(form)).Stop();
            form.Dispose();
        }
    }
}
