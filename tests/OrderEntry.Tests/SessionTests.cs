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
            User.LogOut();
            Session failed = User.LogIn("demo", "wrong");
            Assert.False(failed.IsValid);
            Assert.Equal("Invalid Login", failed.ErrorMessage);
            Assert.False(User.Services.SessionManager.IsSessionValid);

            // A broker that cannot be reached fails the login with the error's message.
            Session unreached = null;
            User.Run(() =>
            {
                SessionEventHandler handler = (sender, e) => unreached = e.Session;
                User.Services.SessionManager.SessionStarted += handler;
                User.Unreachable(GarneTo.OXService.Instance.AccountService,
                    () => User.Services.SessionManager.StartSession("demo", "demo123"),
                    () => unreached != null, "the failed login");
                User.Services.SessionManager.SessionStarted -= handler;
            });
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
            string sessionID = GarneTo.OXService.Instance.SessionService.Session.SessionID;
            Session ended = null;
            User.Run(() =>
            {
                SessionEventHandler handler = (sender, e) => ended = e.Session;
                User.Services.SessionManager.SessionEnded += handler;
                User.Services.SessionManager.EndSession();
                User.Services.SessionManager.SessionEnded -= handler;
            });

            Assert.Equal(SessionStatus.Closed, ended.Status);
            Assert.False(User.Services.SessionManager.IsSessionValid);
            utGenericQuoteData quote = GarneTo.OXService.Instance.ServiceOrder.GetGenericQuote(sessionID, "IBM", "", "");
            Assert.Equal("Invalid Session", quote.sError);

            // A broker that cannot be reached still lets the user log out.
            User.LogInDemo();
            ended = null;
            User.Run(() =>
            {
                SessionEventHandler handler = (sender, e) => ended = e.Session;
                User.Services.SessionManager.SessionEnded += handler;
                User.Unreachable(GarneTo.OXService.Instance.AccountService,
                    () => User.Services.SessionManager.EndSession(), () => true, "the logout");
                User.Services.SessionManager.SessionEnded -= handler;
            });
            Assert.Equal(SessionStatus.Closed, ended.Status);
            Assert.False(User.Services.SessionManager.IsSessionValid);
        }
    }
}
