/*
 * Drives the main window as a user would. It waits for the status-bar clock to tick, logs in
 * through the login dialog, reads the About box, then exits and checks that exit ended the
 * session. The test logs out first, so the login menu item starts with no session.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Xunit;

namespace SyreLor.OrderEntry.Tests
{
    [Collection("Broker")]
    public class MainFormTests
    {
        [Fact]
        public void MainWindowLogsInShowsAboutAndEndsTheSessionOnExit()
        {
            User.LogOut();
            User.Run(() =>
            {
                MainForm form = User.MainWindow;
                ToolStripStatusLabel status = User.Get<ToolStripStatusLabel>(form, "mainStatusLabel");
                ToolStripStatusLabel clock = User.Get<ToolStripStatusLabel>(form, "timeStatusLabel");
                string time = clock.Text;
                User.WaitFor(() => clock.Text != time, "the clock");

                // The dialog handler is registered before the menu click that opens the dialog.
                // The login is then awaited through the status label rather than assumed to have
                // finished.
                User.OnDialog<LoginForm>(login =>
                {
                    User.Find<TextBox>(login, "userNameTextBox").Text = "demo";
                    User.Find<TextBox>(login, "passwordTextBox").Text = "demo123";
                    User.Find<Button>(login, "okButton").PerformClick();
                });
                User.Get<ToolStripMenuItem>(form, "loginToolStripMenuItem").PerformClick();
                User.WaitFor(() => status.Text == "Logged in as Dana Miller", "the login");

                string about = null;
                User.OnDialog<AboutForm>(dialog =>
                {
                    about = User.Find<Label>(dialog, "nameLabel").Text + " " + User.Find<Label>(dialog, "versionLabel").Text;
                    dialog.Close();
                });
                User.Get<ToolStripMenuItem>(form, "aboutToolStripMenuItem").PerformClick();
                // about is read right after the click, so the click returns only once the About
                // handler has filled it and closed the dialog.
                Assert.Equal("SyreLor Order Entry Version 1.0.0.0", about);

                // Exit is refused once the session has ended, so the shared window stays open.
                CancelEventHandler keepOpen = (sender, e) => e.Cancel = true;
                form.Closing += keepOpen;
                User.Get<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick();
                // Detaching keepOpen right after the click leaves any later close of the window
                // unaffected.
                form.Closing -= keepOpen;
                Assert.False(User.Services.SessionManager.IsSessionValid);
                Assert.Equal("Logged out", status.Text);
            });
        }
    }
}
