using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Xunit;

// Mono's System.Configuration is not thread-safe where test classes in parallel first read the
// system.serviceModel sections (seen here: NullReferenceException and "Item has already been added").
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IXRARIO.Platform.Remote.Tests
{
  // Hosts the tests' own services on 127.0.0.1 over basicHttpBinding.
  internal static class Hosting
  {
    // "http://127.0.0.1:PORT" for a port that is free now, so that no test collides with another or with what else listens here.
    public static string FreeRoot()
    {
      // Port 0 makes the system choose a port that is free at this moment.
      var listener = new TcpListener(IPAddress.Loopback, 0);
      listener.Start();
      int port = ((IPEndPoint) listener.LocalEndpoint).Port;
      // The listener is stopped so that the service host can bind the same port.
      listener.Stop();
      return "http://127.0.0.1:" + port;
    }

    public static ServiceHost Open(Type service, Type contract, string address)
    {
      var host = new ServiceHost(service);
      // BasicHttpBinding here must match the binding the factories use on the client side.
      host.AddServiceEndpoint(contract, new BasicHttpBinding(), address);
      host.Open();
      return host;
    }
  }
}
