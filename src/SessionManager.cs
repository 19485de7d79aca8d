using System;
using System.Windows.Forms;

namespace SyreLor.OrderEntry
{
    /// <summary>
    /// Logs the user in and out through the session service and tells the rest of the program
    /// when a session starts or ends.
    /// </summary>
    public class SessionManager
    {
        private SessionService sessionService;
        private Form owner;
        private Session session = new Session();

        public SessionManager(ServiceManager manager)
        {
            sessionService = manager.SessionService;
            sessionService.StartSessionCompleted += new SessionEventHandler(sessionService_StartSessionCompleted);
        }

        internal Form Owner
        {
            set { owner = value; }
        }

        /// <summary>
        /// Raised when a login attempt is answered, whether or not the session is valid.
        /// </summary>
        public event SessionEventHandler SessionStarted;

        /// <summary>Raised when the session has been ended.</summary>
        public event SessionEventHandler SessionEnded;

        public bool IsSessionValid
        {
            get { return session.IsValid; }
        }

        /// <summary>
        /// Asks for the user name and password in a modal dialog and, on OK, starts a session with
        /// them. SessionStarted follows when the service answers.
        /// </summary>
        public void ShowLogin(Form owner)
        {
            using (LoginForm form = new LoginForm())
            {
                if (form.ShowDialog(owner != null ? owner : this.owner) == DialogResult.OK)
                {
                    StartSession(form.UserName, form.Password);
                }
            }
        }

        internal void StartSession(string userName, string password)
        {
            sessionService.StartSessionAsync(userName, password);
        }

        /// <summary>Prompts for a login unless the session is valid.</summary>
        public void CheckSession(Form owner)
        {
            if (!IsSessionValid)
            {
                ShowLogin(owner);
            }
        }

        /// <summary>
        /// Ends the session at the service and raises SessionEnded before returning, so a caller
        /// may close the program right after.
        /// </summary>
        public void EndSession()
        {
            sessionService.EndSession(session);
            OnSessionEnded(new SessionEventArgs(session));
        }

        private void sessionService_StartSessionCompleted(object sender, SessionEventArgs e)
        {
            session = e.Session;
            if (SessionStarted != null)
            {
                SessionStarted(this, e);
            }
        }

        protected void OnSessionEnded(SessionEventArgs e)
        {
            if (SessionEnded != null)
            {
                SessionEnded(this, e);
            }
        }
    }
}
