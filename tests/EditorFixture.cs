using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Animation_Editor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AnimationEditor.Tests
{
    /// <summary>
    /// Builds Form1 as Program does, in src/bin/Debug/ so that ../../Resources/ resolves, and
    /// reaches its private handlers and fields by reflection.
    /// </summary>
    public class Editor : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly Form1 Form;

        public Editor()
        {
            EnterWorkingDirectory();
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

        /// <summary>Raises a click handler as the user's click does.</summary>
        public void Click(string handler)
        {
            Call(handler, null, EventArgs.Empty);
        }

        public T Get<T>(string field)
        {
            FieldInfo f = typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)f.GetValue(Form);
        }

        public void Dispose()
        {
            Close(Form);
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
