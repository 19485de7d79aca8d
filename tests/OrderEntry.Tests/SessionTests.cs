/*
 * Tests, against the broker, that login yields a valid session only with the right password and
 * that logout closes the session at the broker, each also covering an unreachable account service.
 * Both tests share the static User state, and the "Broker" collection keeps xUnit from running
 * them in parallel.
 */
using SyreLor.OrderEntry.com.garneto.zenvaren.order;
using Xunit;

namespace SyreLor.OrderEntry.Tests
{
    [Collection("Broker")]
    public class SessionTests
    {
        [Fact]
        public void LoginStartsASessionOnlyWithTheRightPassword()
        {
            // Logging out first means a session left by another test cannot make the session-valid
            // checks pass.
            User.LogOut();
            Session failed = User.LogIn("demo", "wrong");
            Assert.False(failed.IsValid);
            Assert.Equal("Invalid Login", failed.ErrorMessage);
            Assert.False(User.Services.SessionManager.IsSessionValid);

            // A broker that cannot be reached fails the login with the error's message.
            Session unreached = null;
            User.Unreachable(GarneTo.OXService.Instance.AccountService,
                () => unreached = User.LogIn("demo", "demo123"), () => true, "the failed login");
            Assert.False(unreached.IsValid);
            Assert.NotNull(unreached.ErrorMessage);

            Session session = User.LogIn("demo", "demo123");
            Assert.True(session.IsValid);
            Assert.Equal("Dana", session.FirstName);
            Assert.Equal("Miller", session.LastName);
            Assert.True(User.Services.SessionManager.IsSessionValid);
        }

        [Fact]
        public void LogoutClosesTheSessionAtTheBrokerBeforeItReturns()
        {
            User.LogInDemo();
            // The ID is captured before logout so the broker can be asked about it afterwards.
            string sessionID = GarneTo.OXService.Instance.SessionService.Session.SessionID;
            Session ended = null;
            SessionEventHandler handler = (sender, e) => ended = e.Session;
            User.Services.SessionManager.SessionEnded += handler;
            try
            {
                User.LogOut();
                Assert.Equal(SessionStatus.Closed, ended.Status);
                Assert.False(User.Services.SessionManager.IsSessionValid);
                // A quote request with the old ID shows the broker itself dropped the session, not
                // just the local manager.
                utGenericQuoteData quote = GarneTo.OXService.Instance.ServiceOrder.GetGenericQuote(sessionID, "IBM", "", "");
                Assert.Equal("Invalid Session", quote.sError);

                // A broker that cannot be reached still lets the user log out.
                User.LogInDemo();
                // Clearing this makes the next assertion see only the event raised by the second
                // logout.
                ended = null;
                User.Unreachable(GarneTo.OXService.Instance.AccountService, User.LogOut, () => true, "the logout");
                Assert.Equal(SessionStatus.Closed, ended.Status);
                Assert.False(User.Services.SessionManager.IsSessionValid);
            }
            finally
            {
                // The handler is removed even when an assertion fails, so it does not stay
                // attached to the shared session manager.
                User.Services.SessionManager.SessionEnded -= handler;
            }
        }
    }
}
