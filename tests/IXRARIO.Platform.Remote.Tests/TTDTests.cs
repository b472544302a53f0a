/*
 * Runs every operation of the TTD contract over HTTP against EchoTTDService, which builds each
 * response from its request. Transfer reads the uploaded stream, Search and Compare fold their
 * request fields into text, and the six lookup operations turn each Guid sent into one item of
 * data, in order. The test then checks that the values and their order arrive unchanged. A second
 * test round-trips a four-item TupleData through DataContractSerializer on its own, with no host.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Xunit;

namespace IXRARIO.Platform.Remote.Tests
{
  // Answers each operation from its request: one item of data for each ID that was sent.
  public class EchoTTDService : SOAPService, ISOAPTTDService
  {
    public override void Dispose()
    {
    }

    public TTDTransferResponse Transfer(TTDTransferRequest request)
    {
      // The whole stream is read to its end, so TransferID carries the file name and the full
      // content: "a.ttd" with "file content" gives "a.ttd:file content".
      string content = new StreamReader(request.FileData).ReadToEnd();
      return new TTDTransferResponse { Parameters = new TTDTransferResponseParameters {
        Success = true, TransferID = request.Parameters.FileName + ":" + content } };
    }

    public TTDSearchResponse Search(TTDSearchRequest request)
    {
      TTDSearchRequestParameters p = request.Parameters;
      return new TTDSearchResponse { Parameters = new TTDSearchResponseParameters {
        FieldNumber = p.FieldNumber, Descending = p.Descending, TotalCount = p.ResultLimit,
        DataCollection = new TTDSearchResponseDataCollection { new TTDSearchResponseData {
          Name = p.Pattern + "/" + p.Operation + "/" + p.IgnoreCase + "/" + p.ResultOffset } } } };
    }

    public TTDCompareResponse Compare(TTDCompareRequest request)
    {
      TTDCompareRequestParameters p = request.Parameters;
      return new TTDCompareResponse { Parameters = new TTDCompareResponseParameters {
        DataCollection = new TTDCompareResponseDataCollection { new TTDCompareResponseData {
          // The leading empty string makes the + chain a string concatenation of the four flags in
          // the order TS, CS, EPS, VS; with only TS and EPS set the Name is "TrueFalseTrueFalse".
          ID = p.TransferID, Name = "" + p.CompareTS + p.CompareCS + p.CompareEPS + p.CompareVS } } } };
    }

    public TTDOccurrenceResponse GetOccurrence(TTDOccurrenceRequest request)
    {
      // TotalCount is the number of IDs sent, and the Select keeps their order, so two IDs come
      // back as two items in the same sequence.
      return new TTDOccurrenceResponse { Parameters = new TTDOccurrenceResponseParameters {
        TotalCount = request.Parameters.DataCollection.Count,
        DataCollection = new TTDOccurrenceResponseDataCollection(request.Parameters.DataCollection.Select(
          id => new TTDOccurrenceResponseData { TTDID = id })) } };
    }

    public TTDOccurrenceRefcodeResponse GetOccurrenceRefcode(TTDOccurrenceRefcodeRequest request)
    {
      return new TTDOccurrenceRefcodeResponse { Parameters = new TTDOccurrenceRefcodeResponseParameters {
        DataCollection = new TTDOccurrenceRefcodeResponseDataCollection(request.Parameters.DataCollection.Select(
          id => new TTDOccurrenceRefcodeResponseData { TTDID = id })) } };
    }

    public TTDRelationResponse GetRelation(TTDRelationRequest request)
    {
      return new TTDRelationResponse { Parameters = new TTDRelationResponseParameters {
        DataCollection = new TTDRelationResponseDataCollection(request.Parameters.DataCollection.Select(
          id => new TTDRelationResponseData { ID = id })) } };
    }

    public TTDRelationRefcodeResponse GetRelationRefcode(TTDRelationRefcodeRequest request)
    {
      // Here each Guid comes back in its string form, so the test compares against ids converted
      // with ToString rather than the Guids themselves.
      return new TTDRelationRefcodeResponse { Parameters = new TTDRelationRefcodeResponseParameters {
        DataCollection = new TTDRelationRefcodeResponseDataCollection(request.Parameters.DataCollection.Select(
          id => new TTDRelationRefcodeResponseData { RefCode = id.ToString() })) } };
    }

    public TTDIndexResponse GetIndex(TTDIndexRequest request)
    {
      return new TTDIndexResponse { Parameters = new TTDIndexResponseParameters {
        DataCollection = new TTDIndexResponseDataCollection(request.Parameters.DataCollection.Select(
          id => new TTDIndexResponseData { ID = id })) } };
    }

    public TTDIndexNodeResponse GetIndexNode(TTDIndexNodeRequest request)
    {
      return new TTDIndexNodeResponse { Parameters = new TTDIndexNodeResponseParameters {
        DataCollection = new TTDIndexNodeResponseDataCollection(request.Parameters.DataCollection.Select(
          id => new TTDIndexNodeResponseData { NodeID = id })) } };
    }
  }

  public class TTDTests
  {
    [Fact]
    public void EachOperationCarriesItsRequestAndResponse()
    {
      // Two fresh Guids serve every lookup operation; comparing whole sequences checks both the
      // count and the order of the items returned.
      Guid[] ids = { Guid.NewGuid(), Guid.NewGuid() };
      string root = Hosting.FreeRoot();
      using (Hosting.Open(typeof(EchoTTDService), typeof(ISOAPTTDService), root + "/TTD"))
      using (var factory = new SOAPTTDChannelFactory("TTD", root, "TTD"))
      {
        ISOAPTTDService channel = factory.CreateChannel();

        TTDTransferResponseParameters transfer = channel.Transfer(new TTDTransferRequest {
          Parameters = new TTDTransferRequestParameters { FileName = "a.ttd" },
          FileData = new MemoryStream(Encoding.UTF8.GetBytes("file content")) }).Parameters;
        Assert.Equal("a.ttd:file content", transfer.TransferID);

        TTDSearchResponseParameters search = channel.Search(new TTDSearchRequest { Parameters = new TTDSearchRequestParameters {
          Pattern = "ab*", Operation = 2, IgnoreCase = true, ResultOffset = 10, ResultLimit = 20, FieldNumber = 3, Descending = true } }).Parameters;
        // Packing the expected and actual values into object arrays checks all four in one
        // assertion, compared item by item.
        Assert.Equal(new object[] { 3, true, 20, "ab*/2/True/10" },
          new object[] { search.FieldNumber, search.Descending, search.TotalCount, search.DataCollection.Single().Name });

        // CompareCS and CompareVS are left unset, so they go across as false.
        TTDCompareResponseData compare = channel.Compare(new TTDCompareRequest { Parameters = new TTDCompareRequestParameters {
          TransferID = ids[0], CompareTS = true, CompareEPS = true } }).Parameters.DataCollection.Single();
        Assert.Equal(ids[0], compare.ID);
        Assert.Equal("TrueFalseTrueFalse", compare.Name);

        TTDOccurrenceResponseParameters occurrence = channel.GetOccurrence(new TTDOccurrenceRequest { Parameters = new TTDOccurrenceRequestParameters {
          DataCollection = new TTDOccurrenceRequestDataCollection(ids) } }).Parameters;
        Assert.Equal(2, occurrence.TotalCount);
        // The TTDID of each returned item must equal the ID sent at the same position.
        Assert.Equal(ids, occurrence.DataCollection.Select(d => d.TTDID));

        Assert.Equal(ids, channel.GetOccurrenceRefcode(new TTDOccurrenceRefcodeRequest { Parameters = new TTDOccurrenceRefcodeRequestParameters {
          DataCollection = new TTDOccurrenceRefcodeRequestDataCollection(ids) } }).Parameters.DataCollection.Select(d => d.TTDID));

        Assert.Equal(ids, channel.GetRelation(new TTDRelationRequest { Parameters = new TTDRelationRequestParameters {
          DataCollection = new TTDRelationRequestDataCollection(ids) } }).Parameters.DataCollection.Select(d => d.ID));

        Assert.Equal(ids.Select(id => id.ToString()), channel.GetRelationRefcode(new TTDRelationRefcodeRequest { Parameters = new TTDRelationRefcodeRequestParameters {
          DataCollection = new TTDRelationRefcodeRequestDataCollection(ids) } }).Parameters.DataCollection.Select(d => d.RefCode));

        Assert.Equal(ids, channel.GetIndex(new TTDIndexRequest { Parameters = new TTDIndexRequestParameters {
          DataCollection = new TTDIndexRequestDataCollection(ids) } }).Parameters.DataCollection.Select(d => d.ID));

        Assert.Equal(ids, channel.GetIndexNode(new TTDIndexNodeRequest { Parameters = new TTDIndexNodeRequestParameters {
          DataCollection = new TTDIndexNodeRequestDataCollection(ids) } }).Parameters.DataCollection.Select(d => d.NodeID));
      }
    }

    [Fact]
    public void ATupleOfFourItemsKeepsItsFourthItemAcrossSerialization()
    {
      // The serializer reads the XML only if its root element name and namespace match the data
      // contract of TupleData<int, int, int, int>. The test then writes the object back and checks
      // that Item4 survived, which holds only if the fourth item is read and written as a member.
      var serializer = new DataContractSerializer(typeof(TupleData<int, int, int, int>));
      string sent = "<Tuple_int_int_int_int xmlns=\"http://schemas.datacontract.org/2004/07/IXRARIO.Platform.Remote\">"
        + "<Item1>1</Item1><Item2>2</Item2><Item3>3</Item3><Item4>4</Item4></Tuple_int_int_int_int>";
      object tuple = serializer.ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(sent)));
      var received = new MemoryStream();
      serializer.WriteObject(received, tuple);
      Assert.Contains("<Item4>4</Item4>", Encoding.UTF8.GetString(received.ToArray()));
    }
  }
}
