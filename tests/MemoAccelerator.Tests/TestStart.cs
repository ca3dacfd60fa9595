using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MyApplication.Tests
{
    // Starts the program's own start path once per test run, answering its first-start dialog; the helpers the tests share.
    internal static class TestStart
    {
        internal const string UserName = "anna";
        internal const string Password = "secret";
        private static bool started;

        internal static void Once()
        {
            // Set before anything else runs, so a failed start is never retried and later tests
            // run against whatever state it left.
            if (started) return;
            started = true;
            // Only queues an answer that waits for the dialog to be shown; it does not show the
            // dialog.
            Answer<NewUserForm>(form =>
            {
                form.userTextEdit.Text = UserName;
                form.passwordTextEdit.Text = Password;
                form.confirmTextEdit.Text = Password;
                form.okButton.PerformClick();
            });
            // The program must still be running once the first user is made.
            Xunit.Assert.False(ProgramParameters.shutdownApplication);
        }

        // Acts on the modal dialog of type T as soon as the program shows it.
        internal static void Answer<T>(Action<T> act) where T : Form
        {
            When(form => form is T, form => act((T)form));
        }

        // Answers the next message box (Mono's MessageBoxForm, which XtraMessageBox shows) with answer; returns its text when shown.
        internal static string[] AnswerMessageBox(DialogResult answer)
        {
            // An array, so the answer can fill it after this returns; text[0] stays null until the
            // box has been shown.
            string[] text = new string[1];
            When(form => form.GetType().Name == "MessageBoxForm", box =>
            {
                text[0] = Field<string>(box, "msgbox_text");
                // Setting DialogResult closes the modal box.
                box.DialogResult = answer;
            });
            return text;
        }

        // Acts on the next shown form that is wanted.
        internal static void When(Func<Form, bool> wanted, Action<Form> act)
        {
            // A Windows Forms timer ticks on the UI thread, including inside a modal dialog's
            // loop, so it can reach a dialog that blocks the caller.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                // Forms that exist but are not shown are skipped.
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && wanted(f));
                if (form == null) return;
                // Stopped before acting, because the action may enter another modal loop in which
                // further ticks would act on the same form again.
                timer.Stop();
                act(form);
            };
            timer.Start();
        }

        // A field of the owner's class or of a class it derives from, public or not.
        internal static T Field<T>(object owner, string name)
        {
            // GetField does not return private fields that a base class declares, so each class in
            // the chain is searched.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        // A click as the user makes it, when the control is enabled (PerformClick passes buttons that take no focus by).
        internal static void Click(Control control)
        {
            // A disabled control does nothing, as it would for a user.
            if (control.Enabled) typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        // A click on the owner's button or tool strip item of that name.
        internal static void Press(object owner, string name)
        {
            object button = Field<object>(owner, name);
            // A ToolStripItem is not a Control, so it takes its own PerformClick.
            if (button is ToolStripItem) ((ToolStripItem)button).PerformClick();
            else Click((Control)button);
        }
    }
}
