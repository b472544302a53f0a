/*
 * Checks the ways a caller reaches a host through this library, each against EchoAuthService,
 * whose UpdateToken answers "current>new" so that a matching string proves a full round trip.
 */
using System;
using Xunit;

namespace IXRARIO.Platform.Remote.Tests
{
  // A typed client as a caller of the library writes one.
  public class AuthClient : ServiceClient<ISOAPAuthService>
  {
    public AuthClient(ChannelFactoryWrapper<ISOAPAuthService> factoryWrapper)
      : base(factoryWrapper)
    {
    }

    public string UpdateToken(string currentToken, string newToken)
    {
      return ClientTests.UpdateToken(CreateWrappedChannel(), currentToken, newToken);
    }
  }

  public class ClientTests
  {
    // The address of the "Configured" endpoint in App.config.
    private const string ConfiguredAddress = "http://127.0.0.1:47391/Configured";

    internal static string UpdateToken(ISOAPAuthService channel, string currentToken, string newToken)
    {
      return channel.UpdateToken(new AuthUpdateTokenRequest { Parameters = new AuthUpdateTokenRequestParameters {
        CurrentToken = currentToken, NewToken = newToken } }).Parameters.Error;
    }

    [Fact]
    public void SOAPChannelFactoryAppendsSOAPToTheRemoteAddressAndCarriesACallWithCredentials()
    {
      string root = Hosting.FreeRoot();
      // The host listens at root + "/SOAP" while the factory gets only the root, so these calls
      // succeed only if the factory adds that segment; the second channel is made with a user name
      // and password.
      using (Hosting.Open(typeof(EchoAuthService), typeof(ISOAPAuthService), root + "/SOAP"))
      using (var factory = new SOAPChannelFactory<ISOAPAuthService>("Auth", root))
      {
        Assert.Equal("a>b", UpdateToken(factory.CreateChannel(), "a", "b"));
        Assert.Equal("c>d", UpdateToken(factory.CreateChannel("user", "password"), "c", "d"));
      }
    }

    [Fact]
    public void WithNoRemoteAddressTheConfiguredEndpointAddressIsUsed()
    {
      // Only the endpoint name is given, so the address must come from App.config; the host is
      // opened at that configured address, not at a free port.
      using (Hosting.Open(typeof(EchoAuthService), typeof(ISOAPAuthService), ConfiguredAddress))
      using (var factory = new SOAPChannelFactory<ISOAPAuthService>("Configured"))
      {
        Assert.Equal("a>b", UpdateToken(factory.CreateChannel(), "a", "b"));
      }
    }

    [Fact]
    public void ServiceClientCallsThroughItsFactoryAndDisposesIt()
    {
      string root = Hosting.FreeRoot();
      using (Hosting.Open(typeof(EchoAuthService), typeof(ISOAPAuthService), root + "/Auth"))
      {
        // The factory is not in a using block because disposing the client must dispose it, which
        // the ObjectDisposedException from CreateChannel afterwards checks.
        var factory = new SOAPAuthChannelFactory("Auth", root, "Auth");
        using (var client = new AuthClient(factory))
        {
          Assert.Equal("a>b", client.UpdateToken("a", "b"));
        }
        Assert.Throws<ObjectDisposedException>(() => factory.CreateChannel());
      }
    }
  }
}
