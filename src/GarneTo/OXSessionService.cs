/*
 * Wraps the OX account proxy to start and end sessions, either by blocking calls or by async
 * calls. Completion handlers for the async calls update the Session and raise the base class's
 * completion events. A server reply becomes a Session that is Valid when the reply carries no
 * error message and Invalid otherwise. HandleResult is the hook through which
 * OXService.CheckMessage turns invalid-login and invalid-session results into InvalidLogin and
 * InvalidSession events.
 */
using System;
using System.Net;

namespace SyreLor.OrderEntry.GarneTo
{
    public class OXSessionService : SessionService
    {
        /// <summary>
        /// Passed as the source argument on every session request.
        /// </summary>
        private const string SOURCE = "ASPEN";

        private OXService oxService;
        private com.garneto.zenvaren.account.OXAccountService oxAccountService;
        /// <summary>
        /// Latest session, replaced by each start; it begins as a Session from the parameterless
        /// constructor.
        /// </summary>
        private Session session;
        private com.garneto.zenvaren.account.GetOxSessionWithSourceCompletedEventHandler 
            getSessionCompletedEventHandler;
        private com.garneto.zenvaren.account.EndOxSessionCompletedEventHandler
            endSessionCompletedEventHandler;

        public OXSessionService(OXService service)
        {
            oxService = service;
            oxAccountService = service.AccountService;
            session = new Session();
        }

        public Session Session
        {
            get { return session; }
        }

        /// <summary>
        /// Blocks until the proxy replies; exceptions from the proxy are not caught here.
        /// </summary>
        public override Session StartSession(string username, string password)
        {
            com.garneto.zenvaren.account.CAppLogin login =
                oxAccountService.GetOxSessionWithSource(username, password, string.Empty, SOURCE);

            session = CreateSession(login);
            return session;
        }

        public override void StartSessionAsync(string username, string password)
        {
            // The handler is attached once and kept in a field, so repeated starts do not stack
            // handlers and each completion is handled once.
            if (getSessionCompletedEventHandler == null)
            {
                getSessionCompletedEventHandler =
                    new com.garneto.zenvaren.account.GetOxSessionWithSourceCompletedEventHandler(GetOxSessionCompleted);
                oxAccountService.GetOxSessionWithSourceCompleted += getSessionCompletedEventHandler;
            }
            // A new UserState is passed on each call; the completion handler does not read it.
            oxAccountService.GetOxSessionWithSourceAsync(username, password, string.Empty, SOURCE, new UserState());
        }

        /// <summary>
        /// A call that fails with an error gives an Invalid session carrying the error's message,
        /// so callers waiting on StartSessionCompleted learn that the login failed.
        /// </summary>
        protected void GetOxSessionCompleted(
            object sender,
            com.garneto.zenvaren.account.GetOxSessionWithSourceCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                session = CreateSession(e.Result);
            }
            else
            {
                session = new Session(null, SessionStatus.Invalid, e.Error.Message);
            }
            OnStartSessionCompleted(new SessionEventArgs(session));
        }

        /// <summary>
        /// Example: a login with ErrorMsg null gives a Valid session with its id and names; any
        /// non-null ErrorMsg gives an Invalid session carrying that message, while the id and names
        /// are still copied as the reply holds them.
        /// </summary>
        private Session CreateSession(com.garneto.zenvaren.account.CAppLogin login)
        {
            SessionStatus status;
            if (login.ErrorMsg == null)
            {
                status = SessionStatus.Valid;
            }
            else
            {
                status = SessionStatus.Invalid;
            }

            Session session = new Session(login.SessionID, status, login.ErrorMsg,
                login.FirstName, login.LastName);

            return session;
        }

        /// <summary>
        /// The local session is marked Closed and its id cleared even when the server returns an
        /// error message, or cannot be reached; the return value alone tells whether ending
        /// succeeded.
        /// </summary>
        public override bool EndSession(Session session)
        {
            string errorMessage;
            // Only a WebException becomes an error message; any other exception propagates and
            // leaves the session untouched.
            try
            {
                errorMessage = oxAccountService.EndOxSession(session.SessionID);
            }
            catch (WebException error)
            {
                errorMessage = error.Message;
            }

            session.SetSessionID(null);
            session.SetStatus(SessionStatus.Closed, errorMessage);
            session.Update();

            return errorMessage == null;
        }

        public override void EndSessionAsync(Session session)
        {
            if (endSessionCompletedEventHandler == null)
            {
                endSessionCompletedEventHandler =
                    new com.garneto.zenvaren.account.EndOxSessionCompletedEventHandler(EndOxSessionCompleted);
                oxAccountService.EndOxSessionCompleted += endSessionCompletedEventHandler;
            }
            // The session is passed as user state so the completion handler knows which session to
            // close.
            oxAccountService.EndOxSessionAsync(session.SessionID, session);
        }

        protected void EndOxSessionCompleted(
            object sender,
            com.garneto.zenvaren.account.EndOxSessionCompletedEventArgs e)
        {
            // A failed call, or user state that is not a Session, is ignored: the session keeps
            // its id and status and no EndSessionCompleted is raised.
            if (e.Error == null && e.UserState is Session)
            {
                Session session = (Session)e.UserState;
                session.SetSessionID(null);
                session.SetStatus(SessionStatus.Closed, e.Result);
                session.Update();
                
                OnEndSessionCompleted(new SessionEventArgs(session));
            }
        }

        public event EventHandler InvalidLogin;

        protected void OnInvalidLogin(EventArgs e)
        {
            if (InvalidLogin != null)
            {
                InvalidLogin(this, e);
            }
        }

        public event EventHandler InvalidSession;

        protected void OnInvalidSession(EventArgs e)
        {
            if (InvalidSession != null)
            {
                InvalidSession(this, e);
            }
        }

        /// <summary>
        /// Success and UnknownError raise no event; only the two codes below do.
        /// </summary>
        public void HandleResult(Result result) 
        {
            if (result.ResultCode == ResultCode.InvalidLogin)
            {
                OnInvalidLogin(EventArgs.Empty);
            }
            else if (result.ResultCode == ResultCode.InvalidSession)
            {
                OnInvalidSession(EventArgs.Empty);
            }
        }
    }
}
