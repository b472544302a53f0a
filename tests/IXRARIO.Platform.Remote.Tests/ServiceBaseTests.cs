using System;
using Xunit;

namespace IXRARIO.Platform.Remote.Tests
{
  // Gives back the caller's address that RESTService read, and registers for the host's closing.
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
      HostClosing += (sender, e) => ClosedFor = account;
      return new AuthLoginResponse { Parameters = new AuthLoginResponseParameters { Success = true, Error = remoteAddress_ } };
    }

    public AuthLogoutResponse Logout(AuthLogoutRequest request)
    {
      throw new NotSupportedException();
    }

    public AuthUpdateTokenResponse UpdateToken(AuthUpdateTokenRequest request)
    {
      throw new NotSupportedException();
    }
  }

  public class ServiceBaseTests
  {
    [Fact]
    public void RESTServiceReadsTheCallersAddressAndAHostClosingHandlerRunsWhenTheHostCloses()
    {
      string root = Hosting.FreeRoot();
      using (var host = Hosting.Open(typeof(ClosingAwareService), typeof(ISOAPAuthService), root + "/Auth"))
      using (var factory = new SOAPAuthChannelFactory("Auth", root, "Auth"))
      {
        AuthLoginResponseParameters login = factory.CreateChannel().Login(new AuthLoginRequest { Parameters = new AuthLoginRequestParameters {
          Account = "bob" } }).Parameters;
        Assert.Equal("127.0.0.1", login.Error);
        Assert.Null(ClosingAwareService.ClosedFor);

        host.Close();
        Assert.Equal("bob", ClosingAwareService.ClosedFor);
      }
    }
  }
}
