/*
 * Abstract session provider. Subclasses implement blocking start and end calls that return their
 * result. They also implement asynchronous versions that return nothing and report completion by
 * calling the protected On methods, which raise the matching events.
 */
using System;

namespace SyreLor.OrderEntry
{
    public abstract class SessionService
    {
        public abstract Session StartSession(String username, String password);
        public abstract void StartSessionAsync(String username, String password);
        public abstract bool  EndSession(Session session);
        public abstract void EndSessionAsync(Session session);

		public event SessionEventHandler StartSessionCompleted;
        /// <summary>
        /// Does nothing when no handler is subscribed; an override that skips this base call stops
        /// the event from being raised.
        /// </summary>
        protected virtual void OnStartSessionCompleted(SessionEventArgs e)
        {
            if (StartSessionCompleted != null)
            {
                StartSessionCompleted(this, e);
            }
        }

		public event SessionEventHandler EndSessionCompleted;
        protected virtual void OnEndSessionCompleted(SessionEventArgs e)
        {
            if (EndSessionCompleted != null)
            {
                EndSessionCompleted(this, e);
            }
        }

    }
}
