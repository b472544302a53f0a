/*
 * Runs an authentication service and a client for it in one process. Main opens a WCF ServiceHost
 * for AuthService over BasicHttpBinding, gets a channel from SOAPAuthChannelFactory, and then
 * calls Login, UpdateToken and Logout in that order. Login's ConnectionID is passed to both later
 * calls, so a failed login also makes Logout fail.
 */
using System;
using System.ServiceModel;
using IXRARIO.Platform.Remote;

namespace Example
{
  // A small Auth service; the programs that use the library hand in the real ones.
  public class AuthService : SOAPService, ISOAPAuthService
  {
    public override void Dispose()
    {
    }

    public AuthLoginResponse Login(AuthLoginRequest request)
    {
      AuthLoginRequestParameters p = request.Parameters;
      Console.WriteLine("service: Login of {0} from {1}", p.Account, remoteAddress_);
      // Only an empty or null Token fails; a failure returns Guid.Empty as ConnectionID.
      // Registered needs major version 1 or higher, so the 1.0 sent by Main gives true.
      bool success = !string.IsNullOrEmpty(p.Token);
      return new AuthLoginResponse { Parameters = new AuthLoginResponseParameters {
        Success = success, ConnectionID = success ? Guid.NewGuid() : Guid.Empty,
        Registered = p.ClienVersion.Major >= 1, Error = success ? null : "no token" } };
    }

    public AuthUpdateTokenResponse UpdateToken(AuthUpdateTokenRequest request)
    {
      AuthUpdateTokenRequestParameters p = request.Parameters;
      Console.WriteLine("service: UpdateToken of {0} from {1}", p.ConnectionID, remoteAddress_);
      // Any new token that differs from the current one succeeds; Main sends token plus "-2", so
      // "abc" becomes "abc-2" and Success is true.
      bool success = p.NewToken != p.CurrentToken;
      return new AuthUpdateTokenResponse { Parameters = new AuthUpdateTokenResponseParameters {
        Success = success, Error = success ? null : "the new token is the current one" } };
    }

    public AuthLogoutResponse Logout(AuthLogoutRequest request)
    {
      Console.WriteLine("service: Logout of {0} from {1}", request.Parameters.ConnectionID, remoteAddress_);
      // Fails only for Guid.Empty, which Login hands out on failure.
      return new AuthLogoutResponse { Parameters = new AuthLogoutResponseParameters {
        Success = request.Parameters.ConnectionID != Guid.Empty } };
    }
  }

  public static class Program
  {
    private const string RemoteAddress = "http://127.0.0.1:8731";

    public static int Main(string[] args)
    {
      // Any argument count other than two prints usage and exits with code 2.
      if (args.Length != 2)
      {
        Console.Error.WriteLine("usage: Example.exe ACCOUNT TOKEN");
        return 2;
      }
      string account = args[0], token = args[1];

      var host = new ServiceHost(typeof(AuthService));
      host.AddServiceEndpoint(typeof(ISOAPAuthService), new BasicHttpBinding(), RemoteAddress + "/Auth");
      // Opened before any channel call so the endpoint is listening when Login is sent.
      host.Open();

      using (var factory = new SOAPAuthChannelFactory("Auth", RemoteAddress, "Auth"))
      {
        ISOAPAuthService channel = factory.CreateChannel();

        AuthLoginResponseParameters login = channel.Login(new AuthLoginRequest { Parameters = new AuthLoginRequestParameters {
          Account = account, Token = token, MachineName = Environment.MachineName,
          ClienVersion = new VersionData { Major = 1, Minor = 0 } } }).Parameters;
        Console.WriteLine("Login: Success={0} Registered={1} ConnectionID={2} Error={3}",
          login.Success, login.Registered, login.ConnectionID, login.Error);

        ResponseParameters update = channel.UpdateToken(new AuthUpdateTokenRequest { Parameters = new AuthUpdateTokenRequestParameters {
          ConnectionID = login.ConnectionID, CurrentToken = token, NewToken = token + "-2" } }).Parameters;
        Console.WriteLine("UpdateToken: Success={0} Error={1}", update.Success, update.Error);

        ResponseParameters logout = channel.Logout(new AuthLogoutRequest { Parameters = new AuthLogoutRequestParameters {
          ConnectionID = login.ConnectionID } }).Parameters;
        Console.WriteLine("Logout: Success={0} Error={1}", logout.Success, logout.Error);
      }

      // Closed after the factory is disposed, when all three calls have returned.
      host.Close();
      return 0;
    }
  }
}
