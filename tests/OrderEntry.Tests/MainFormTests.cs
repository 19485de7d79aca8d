using System.Windows.Forms;
using Xunit;

namespace SyreLor.OrderEntry.Tests
{
    [Collection("Broker")]
    public class MainFormTests
    {
        [Fact]
        public void MainWindowOffersLoginShowsAboutAndEndsTheSessionOnExit()
        {
            if (User.Services.SessionManager.IsSessionValid)
            {
                User.Services.SessionManager.EndSession();
            }
            MainForm form = new MainForm();
            ToolStripStatusLabel status = User.Get<ToolStripStatusLabel>(form, "mainStatusLabel");
            ToolStripStatusLabel clock = User.Get<ToolStripStatusLabel>(form, "timeStatusLabel");
            User.OnDialog<LoginForm>(login =>
            {
                User.Find<TextBox>(login, "userNameTextBox").Text = "demo";
                User.Find<TextBox>(login, "passwordTextBox").Text = "demo123";
                User.Find<Button>(login, "okButton").PerformClick();
            });
            form.Show();
            User.WaitFor(() => status.Text == "Logged in as Dana Miller", "the login");
            string time = clock.Text;
            User.WaitFor(() => clock.Text != time, "the clock");

            string about = null;
            User.OnDialog<AboutForm>(dialog =>
            {
                about = User.Find<Label>(dialog, "nameLabel").Text + " " + User.Find<Label>(dialog, "versionLabel").Text;
                dialog.Close();
            });
            User.Get<ToolStripMenuItem>(form, "aboutToolStripMenuItem").PerformClick();
            Assert.Equal("SyreLor Order Entry Version 1.0.0.0", about);

            User.Get<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick();
            Assert.True(form.IsDisposed);
            Assert.False(User.Services.SessionManager.IsSessionValid);
        }
    }
}
