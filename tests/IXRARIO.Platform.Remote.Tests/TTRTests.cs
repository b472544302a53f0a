/*
 * Runs the two operations of the TTR contract over HTTP against EchoTTRService and checks that
 * each request's values come back in the response fields the service put them in.
 */
using System;
using System.Linq;
using Xunit;

namespace IXRARIO.Platform.Remote.Tests
{
  // Answers each operation from its request.
  public class EchoTTRService : SOAPService, ISOAPTTRService
  {
    public override void Dispose()
    {
    }

    public TTRSearchResponse Search(TTRSearchRequest request)
    {
      TTRSearchRequestParameters p = request.Parameters;
      // Descending is echoed and TotalCount takes ResultLimit. The single item puts Pattern into
      // StandName and joins Operation and IgnoreCase with a slash into ClustName, so Operation 1
      // with IgnoreCase true gives "1/True".
      return new TTRSearchResponse { Parameters = new TTRSearchResponseParameters {
        Descending = p.Descending, TotalCount = p.ResultLimit,
        DataCollection = new TTRSearchResponseDataCollection { new TTRSearchResponseData {
          StandName = p.Pattern, ClustName = p.Operation + "/" + p.IgnoreCase } } } };
    }

    public TTRRefcodeResponse GetRefcode(TTRRefcodeRequest request)
    {
      // Each Guid sent comes back as the RefCode of one item in its string form, which is why the
      // test compares against ids converted with ToString.
      return new TTRRefcodeResponse { Parameters = new TTRRefcodeResponseParameters {
        DataCollection = new TTRRefcodeResponseDataCollection(request.Parameters.DataCollection.Select(
          id => new TTRRefcodeResponseData { RefCode = id.ToString() })) } };
    }
  }

  public class TTRTests
  {
    [Fact]
    public void SearchAndRefcodeCarryTheirRequestAndResponse()
    {
      Guid[] ids = { Guid.NewGuid(), Guid.NewGuid() };
      string root = Hosting.FreeRoot();
      using (Hosting.Open(typeof(EchoTTRService), typeof(ISOAPTTRService), root + "/TTR"))
      using (var factory = new SOAPTTRChannelFactory("TTR", root, "TTR"))
      {
        ISOAPTTRService channel = factory.CreateChannel();

        // Single takes the one item the service returns and also fails the test if more or fewer
        // come back.
        TTRSearchResponseParameters search = channel.Search(new TTRSearchRequest { Parameters = new TTRSearchRequestParameters {
          Pattern = "stand", Operation = 1, IgnoreCase = true, ResultLimit = 7, Descending = true } }).Parameters;
        TTRSearchResponseData found = search.DataCollection.Single();
        Assert.Equal(new object[] { true, 7, "stand", "1/True" },
          new object[] { search.Descending, search.TotalCount, found.StandName, found.ClustName });

        Assert.Equal(ids.Select(id => id.ToString()), channel.GetRefcode(new TTRRefcodeRequest { Parameters = new TTRRefcodeRequestParameters {
          DataCollection = new TTRRefcodeRequestDataCollection(ids) } }).Parameters.DataCollection.Select(d => d.RefCode));
      }
    }
  }
}
