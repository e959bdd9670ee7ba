using System;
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

        /// <summary>Picks the tests' phone in Communication settings and connects.</summary>
        public static void Connect(MainForm form)
        {
            Get<ComboBox>(form, "_comboBoxExComPortSelection").SelectedItem = Phone.Port;
            Click(form, "_buttonConnectSerialPort_Click");
        }
    }
}
