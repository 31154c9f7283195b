using System;
using System.Reflection;
using System.Windows.Forms;

namespace AlraLio.UI.Tests
{
    /// <summary>
    /// What a person does on the screen: touch a control, and act on a dialog once it shows.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// A touch: the control's click handler runs.
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// A touch at a point of a control that finds what was touched from where.
        /// </summary>
        public static void ClickAt(Control control, int x, int y)
        {
            typeof(Control).GetMethod("OnMouseClick", Any)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        /// <summary>
        /// A press of the finger at the middle of a control that reacts to the press itself.
        /// </summary>
        public static void Press(Control control)
        {
            typeof(Control).GetMethod("OnMouseDown", Any).Invoke(control,
                new object[] { new MouseEventArgs(MouseButtons.Left, 1, control.Width / 2, control.Height / 2, 0) });
        }

        /// <summary>
        /// A named control of a form or control (a designer field, searched up the base classes).
        /// </summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new ArgumentException("no field " + name);
        }

        public static void Click(object owner, string name)
        {
            Click(Get<Control>(owner, name));
        }

        /// <summary>
        /// Once a form of the type shows (a modal dialog runs its own message loop), runs the action
        /// on it on the UI thread. Fails the wait after ten seconds by closing every such form.
        /// </summary>
        public static void OnShown<TForm>(Action<TForm> action, Func<TForm, bool> match = null) where TForm : Form
        {
            Timer timer = new Timer { Interval = 100 };
            DateTime end = DateTime.Now.AddSeconds(10);
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is TForm && form.Visible && (match == null || match((TForm)form)))
                    {
                        timer.Stop();
                        timer.Dispose();
                        action((TForm)form);
                        return;
                    }
                }
                if (DateTime.Now > end)
                {
                    timer.Stop();
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.Modal)
                        {
                            form.Close();
                        }
                    }
                }
            };
            timer.Start();
        }
    
        /// <summary>
        /// Once a form of the type shows, runs the steps on it one timer tick apart, so that the
        /// dialog's own message loop handles what each step typed before the next one.
        /// </summary>
        public static void OnShownSteps<TForm>(params Action<TForm>[] steps) where TForm : Form
        {
            OnShown<TForm>(form =>
            {
                int next = 0;
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += (sender, e) =>
                {
                    if (next == steps.Length || form.IsDisposed)
                    {
                        timer.Stop();
                        timer.Dispose();
                        return;
                    }
                    steps[next++](form);
                };
                timer.Start();
            });
        }

        /// <summary>
        /// Once a form of the type shows, touches the keys one tick apart: named controls of the
        /// panel that is the named field of the form, or of the form itself when panel is null.
        /// A key that can take the focus takes it first, as a tap does under Mono.
        /// </summary>
        public static void PressKeys<TForm>(string panel, params string[] keys) where TForm : Form
        {
            Action<TForm>[] steps = new Action<TForm>[keys.Length];
            for (int i = 0; i < keys.Length; i++)
            {
                string key = keys[i];
                steps[i] = form =>
                {
                    Control control = Get<Control>(panel == null ? (object)form : Get<Control>(form, panel), key);
                    if (control.CanSelect)
                    {
                        control.Select();
                    }
                    Click(control);
                };
            }
            OnShownSteps(steps);
        }

        /// <summary>
        /// Once a Windows Forms common dialog shows, runs the action on the dialog object.
        /// </summary>
        public static void OnCommonDialog<TDialog>(Action<TDialog> action) where TDialog : CommonDialog
        {
            Func<Form, object> owner = form => form.GetType().GetField("owner", Any)?.GetValue(form);
            OnShown<Form>(form => action((TDialog)owner(form)), form => owner(form) is TDialog);
        }

        /// <summary>
        /// Types the name into a file dialog and presses its Open or Save key.
        /// </summary>
        public static void Choose(FileDialog dialog, string name)
        {
            Get<ComboBox>(dialog, "fileNameComboBox").Text = name;
            Get<Button>(dialog, "openSaveButton").PerformClick();
        }
    }
}
