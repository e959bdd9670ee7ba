using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace NorneLin.Tests
{
    /// <summary>
    /// Reaches the form's designer fields and event handlers as the window's events reach them.
    /// </summary>
    public static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Any).GetValue(owner);
        }

        public static void Set(object owner, string field, object value)
        {
            owner.GetType().GetField(field, Any).SetValue(owner, value);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            MethodInfo info = owner.GetType().GetMethods(Any).First(m => m.Name == method && m.GetParameters().Length == args.Length);
            try
            {
                return info.Invoke(owner, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Raises a control's or item's Click handler by name.</summary>
        public static void Click(object owner, string handler)
        {
            Call(owner, handler, owner, EventArgs.Empty);
        }

        /// <summary>A shown main window, built as the program builds it.</summary>
        public static MainForm Open()
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Answers the next dialog of a kind (DialogForm: a file dialog, MessageBoxForm) once it shows.</summary>
        public static void Answer(string kind, Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == kind && f.Visible);
                if (dialog == null)
                    return;
                timer.Dispose();
                answer(dialog);
            };
            timer.Start();
        }

        /// <summary>Chooses a file in the dialog that a File > Open handler shows.</summary>
        public static void ChooseFile(object owner, string handler, string path)
        {
            Answer("DialogForm", dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("*.")).Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
            Click(owner, handler);
        }

        /// <summary>Opens the shipped sample test program with File > Open.</summary>
        public static void OpenSample(MainForm form)
        {
            ChooseFile(form, "_buttonItemToolBarOpenFile_Click", Path.Combine(Application.StartupPath, "Projects", "Sample_Program.xml"));
        }

        /// <summary>The control that a test program built for a tag.</summary>
        public static T Control<T>(MainForm form, string tag) where T : Control
        {
            return (T)Get<System.Collections.Generic.Dictionary<string, Control>>(form, "_outputControlDic")[tag];
        }

        /// <summary>Presses a button that a test program built, as its Click does.</summary>
        public static void Press(MainForm form, string tag)
        {
            Call(form, "MainFormButton_Click", Control<Control>(form, tag), EventArgs.Empty);
        }

        /// <summary>Picks the tests' phone in Communication settings and connects.</summary>
        public static void Connect(MainForm form)
        {
            Get<ComboBox>(form, "_comboBoxExComPortSelection").SelectedItem = Phone.Port;
            Click(form, "_buttonConnectSerialPort_Click");
        }
    }
}
