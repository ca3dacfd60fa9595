using System;
using System.Windows.Forms;

namespace MyApplication.Tests
{
    // Starts the program's own start path once per test run, answering its first-start dialog.
    internal static class TestStart
    {
        internal const string UserName = "anna";
        internal const string Password = "secret";
        private static bool started;

        internal static void Once()
        {
            if (started) return;
            started = true;
            Answer<NewUserForm>(form =>
            {
                form.userTextEdit.Text = UserName;
                form.passwordTextEdit.Text = Password;
                form.confirmTextEdit.Text = Password;
                form.okButton.PerformClick();
            });
            Xunit.Assert.False(ProgramParameters.shutdownApplication);
        }

        // Acts on the modal dialog of type T as soon as the program shows it.
        internal static void Answer<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is T && form.Visible)
                    {
                        timer.Stop();
                        act((T)form);
                        return;
                    }
                }
            };
            timer.Start();
        }
    }
}
