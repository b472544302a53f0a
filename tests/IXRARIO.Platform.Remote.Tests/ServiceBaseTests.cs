/*
 * Checks what RESTService gives a hosted service: the caller's address in remoteAddress_ and a
 * HostClosing event that runs its handlers when the ServiceHost closes. ClosingAwareService keeps
 * its results in static fields, since the handlers run after the calls that added them and the
 * test holds no service instance.
 */
using System;
using Xunit;

namespace IXRARIO.Platform.Remote.Tests
{
  // Gives back the caller's address that RESTService read, and registers for the host's closing (Logout removes its handler again).
  public class ClosingAwareService : RESTService, ISOAPAuthService
  {
    // The account of the login whose HostClosing handler ran.
    public static string ClosedFor;

    public override void Dispose()
    {
    }

    public AuthLoginResponse Login(AuthLoginRequest request)
    {
      string account = request.Parameters.Account;
      // The lambda captures this call's account, so when the host closes later the handler writes
      // "bob".
      HostClosing += (sender, e) => ClosedFor = account;
      return new AuthLoginResponse { Parameters = new AuthLoginResponseParameters { Success = true, Error = remoteAddress_ } };
    }

    // Set when the handler that Logout added and removed again runs.
    public static bool RemovedHandlerRan;

    private void OnHostClosing(object sender, EventArgs e)
    {
      RemovedHandlerRan = true;
    }

    public AuthLogoutResponse Logout(AuthLogoutRequest request)
    {
      // Adding and removing the same handler within one call should leave nothing to run, which
      // RemovedHandlerRan staying false after host.Close() checks.
      HostClosing += OnHostClosing;
      HostClosing -= OnHostClosing;
      return new AuthLogoutResponse { Parameters = new AuthLogoutResponseParameters { Success = true } };
    }

    public AuthUpdateTokenResponse UpdateToken(AuthUpdateTokenRequest request)
    {
      throw new NotSupportedException();
    }
  }

  public class ServiceBaseTests
  {
    [Fact]
    public void RESTServiceReadsTheCallersAddressAndAHostClosingHandlerRunsWhenTheHostClosesUnlessRemoved()
    {
      string root = Hosting.FreeRoot();
      using (var host = Hosting.Open(typeof(ClosingAwareService), typeof(ISOAPAuthService), root + "/Auth"))
      using (var factory = new SOAPAuthChannelFactory("Auth", root, "Auth"))
      {
        AuthLoginResponseParameters login = factory.CreateChannel().Login(new AuthLoginRequest { Parameters = new AuthLoginRequestParameters {
          Account = "bob" } }).Parameters;
        Assert.Equal("127.0.0.1", login.Error);
        Assert.Null(ClosingAwareService.ClosedFor);
        Assert.True(factory.CreateChannel().Logout(new AuthLogoutRequest { Parameters = new AuthLogoutRequestParameters() }).Parameters.Success);

        // Closing the host fires HostClosing, so ClosedFor, null until now, takes the account from
        // the earlier Login call made on another channel.
        host.Close();
        Assert.Equal("bob", ClosingAwareService.ClosedFor);
        Assert.False(ClosingAwareService.RemovedHandlerRan);
      }
    }
  }
}
