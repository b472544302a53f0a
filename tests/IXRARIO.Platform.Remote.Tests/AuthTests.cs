/*
 * Runs the authentication contract end to end over HTTP. EchoAuthService is hosted at a fresh
 * loopback root plus "/Auth/v1", a SOAPAuthChannelFactory builds a channel from that root and its
 * path values, and the test calls all three operations through it. The service copies the request
 * fields it received into each response's Error text, so each assertion proves a full round trip.
 */
using System;
using Xunit;

namespace IXRARIO.Platform.Remote.Tests
{
  // Answers from each request; Login also gives back the caller's address that SOAPService read.
  public class EchoAuthService : SOAPService, ISOAPAuthService
  {
    public override void Dispose()
    {
    }

    public AuthLoginResponse Login(AuthLoginRequest request)
    {
      AuthLoginRequestParameters p = request.Parameters;
      return new AuthLoginResponse { Parameters = new AuthLoginResponseParameters {
        Success = true, ConnectionID = Guid.NewGuid(), Registered = p.ClienVersion.Major > 1,
        Error = p.Account + "/" + p.Token + "/" + p.ClienVersion.Minor + "/" + p.MachineName + "/" + remoteAddress_ } };
    }

    public AuthLogoutResponse Logout(AuthLogoutRequest request)
    {
      return new AuthLogoutResponse { Parameters = new AuthLogoutResponseParameters {
        Success = true, Error = request.Parameters.ConnectionID.ToString() } };
    }

    public AuthUpdateTokenResponse UpdateToken(AuthUpdateTokenRequest request)
    {
      AuthUpdateTokenRequestParameters p = request.Parameters;
      return new AuthUpdateTokenResponse { Parameters = new AuthUpdateTokenResponseParameters {
        Success = true, Error = p.CurrentToken + ">" + p.NewToken } };
    }
  }

  public class AuthTests
  {
    [Fact]
    public void LoginLogoutAndUpdateTokenCrossBothWaysAtTheAddressWithEachPathValue()
    {
      string root = Hosting.FreeRoot();
      // The host listens only at root + "/Auth/v1", so the calls succeed only if the factory
      // builds that address from the root, "Auth" and "v1".
      using (Hosting.Open(typeof(EchoAuthService), typeof(ISOAPAuthService), root + "/Auth/v1"))
      using (var factory = new SOAPAuthChannelFactory("Auth", root, "Auth", "v1"))
      {
        ISOAPAuthService channel = factory.CreateChannel();

        AuthLoginResponseParameters login = channel.Login(new AuthLoginRequest { Parameters = new AuthLoginRequestParameters {
          Account = "alice", Token = "t1", MachineName = "box", ClienVersion = new VersionData { Major = 2, Minor = 3 } } }).Parameters;
        Assert.True(login.Success);
        Assert.True(login.Registered);
        Assert.NotEqual(Guid.Empty, login.ConnectionID);
        Assert.Equal("alice/t1/3/box/127.0.0.1", login.Error);

        AuthLogoutResponseParameters logout = channel.Logout(new AuthLogoutRequest { Parameters = new AuthLogoutRequestParameters {
          ConnectionID = login.ConnectionID } }).Parameters;
        Assert.Equal(login.ConnectionID.ToString(), logout.Error);

        AuthUpdateTokenResponseParameters update = channel.UpdateToken(new AuthUpdateTokenRequest { Parameters = new AuthUpdateTokenRequestParameters {
          CurrentToken = "t1", NewToken = "t2" } }).Parameters;
        Assert.True(update.Success);
        Assert.Equal("t1>t2", update.Error);
      }
    }
  }
}
