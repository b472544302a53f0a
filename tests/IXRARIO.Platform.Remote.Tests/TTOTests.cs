/*
 * Runs the three operations of the TTO contract over HTTP against EchoTTOService, which derives
 * each response from its request, and checks that the request values reach the host and come back
 * in the expected fields and order.
 */
using System;
using System.Linq;
using Xunit;

namespace IXRARIO.Platform.Remote.Tests
{
  // Answers each operation from its request: one item of data for each item that was sent.
  public class EchoTTOService : SOAPService, ISOAPTTOService
  {
    public override void Dispose()
    {
    }

    public TTOSearchResponse Search(TTOSearchRequest request)
    {
      TTOSearchRequestParameters p = request.Parameters;
      // TotalCount is ResultOffset plus ResultLimit, so offset 5 and limit 10 give 15. Operation
      // goes into ReprCode, Pattern into RefCode and IgnoreCase, as text, into ReprName.
      return new TTOSearchResponse { Parameters = new TTOSearchResponseParameters {
        FieldNumber = p.FieldNumber, TotalCount = p.ResultOffset + p.ResultLimit,
        DataCollection = new TTOSearchResponseDataCollection { new TTOSearchResponseData {
          ReprCode = p.Operation, RefCode = p.Pattern, ReprName = p.IgnoreCase.ToString() } } } };
    }

    public TTOTopologyResponse GetTopology(TTOTopologyRequest request)
    {
      // Each request item is a pair: its int Item1 becomes ZFWC as text and its string Item2
      // becomes RefCode, one response item per pair in the same order.
      return new TTOTopologyResponse { Parameters = new TTOTopologyResponseParameters {
        DataCollection = new TTOTopologyResponseDataCollection(request.Parameters.DataCollection.Select(
          item => new TTOTopologyResponseData { RefCode = item.Item2, ZFWC = item.Item1.ToString() })) } };
    }

    public TTORelationResponse GetRelation(TTORelationRequest request)
    {
      return new TTORelationResponse { Parameters = new TTORelationResponseParameters {
        DataCollection = new TTORelationResponseDataCollection(request.Parameters.DataCollection.Select(
          refCode => new TTORelationResponseData { RefCode = refCode })) } };
    }
  }

  public class TTOTests
  {
    [Fact]
    public void SearchTopologyAndRelationCarryTheirRequestAndResponse()
    {
      string root = Hosting.FreeRoot();
      using (Hosting.Open(typeof(EchoTTOService), typeof(ISOAPTTOService), root + "/TTO"))
      using (var factory = new SOAPTTOChannelFactory("TTO", root, "TTO"))
      {
        ISOAPTTOService channel = factory.CreateChannel();

        TTOSearchResponseParameters search = channel.Search(new TTOSearchRequest { Parameters = new TTOSearchRequestParameters {
          Pattern = "R-1", Operation = 4, IgnoreCase = true, ResultOffset = 5, ResultLimit = 10, FieldNumber = 2 } }).Parameters;
        TTOSearchResponseData found = search.DataCollection.Single();
        Assert.Equal(new object[] { 2, 15, 4, "R-1", "True" },
          new object[] { search.FieldNumber, search.TotalCount, found.ReprCode, found.RefCode, found.ReprName });

        TTOTopologyResponseDataCollection topology = channel.GetTopology(new TTOTopologyRequest { Parameters = new TTOTopologyRequestParameters {
          DataCollection = new TTOTopologyRequestDataCollection { Tuple.Create(1, "A"), Tuple.Create(2, "B") } } }).Parameters.DataCollection;
        // Joining ZFWC and RefCode per item turns the pairs (1, "A") and (2, "B") into "1A" and
        // "2B", checking both fields and their order at once.
        Assert.Equal(new[] { "1A", "2B" }, topology.Select(d => d.ZFWC + d.RefCode));

        // GetRelation hands each string back as the RefCode of one item, so the list sent is the
        // list expected.
        Assert.Equal(new[] { "X", "Y" }, channel.GetRelation(new TTORelationRequest { Parameters = new TTORelationRequestParameters {
          DataCollection = new TTORelationRequestDataCollection { "X", "Y" } } }).Parameters.DataCollection.Select(d => d.RefCode));
      }
    }
  }
}
