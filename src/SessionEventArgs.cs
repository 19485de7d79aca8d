/*
 * Carries the Session involved in a start or end operation to handlers of SessionService
 * completion events.
 */
using System;

namespace SyreLor.OrderEntry
{
    public class SessionEventArgs : EventArgs
    {
        private Session session;

        public SessionEventArgs(Session session)
        {
            this.session = session;
        }

        public Session Session { get { return session; } }
    }
}
