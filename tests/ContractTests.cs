/*
 * Checks that IntactVisionResult and SignInParameters survive a DataContractSerializer round trip
 * and that their XML has the expected shape.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using IntactVisionServer.Common;
using Xunit;

public class ContractTests
{
    /// <summary>
    /// Serializes value, asserts that the UTF-8 text matches the regex wire, then rewinds and
    /// deserializes the same stream. An empty pattern matches any output.
    /// </summary>
    static T RoundTrip<T>(T value, string wire)
    {
        var serializer = new DataContractSerializer(typeof(T));
        var stream = new MemoryStream();
        serializer.WriteObject(stream, value);
        Assert.Matches(wire, Encoding.UTF8.GetString(stream.ToArray()));
        stream.Position = 0;
        return (T)serializer.ReadObject(stream);
    }

    [Fact]
    public void ResultGoesOverTheWire()
    {
        var sent = new IntactVisionResult { Anomalies = new[] { 0.5 }, VideoImage = new byte[] { 1 }, ResultImage = new byte[] { 2 }, TimeStamp = DateTime.UtcNow };
        // The pattern requires these four elements to appear in this order in the XML.
        Assert.Equivalent(sent, RoundTrip(sent, "<Anomalies.*<ResultImage>.*<TimeStamp>.*<VideoImage>"));
    }

    [Fact]
    public void ClientSignsInForEvents()
    {
        var sent = new SignInParameters { EndpointAddress = "net.tcp://a", RegisterForEvents = RegisterableEvents.CameraFree | RegisterableEvents.NewResult };
        // Flag combinations go over the wire as space-separated member names.
        Assert.Equivalent(sent, RoundTrip(sent, ">CameraFree NewResult<"));
        Assert.Equal(RegisterableEvents.None, RoundTrip(new SignInParameters(), "").RegisterForEvents);
        // The test expects the round trip to throw SerializationException when RegisterForEvents
        // is set to the cast value 8.
        Assert.Throws<SerializationException>(() => RoundTrip(new SignInParameters { RegisterForEvents = (RegisterableEvents)8 }, ""));
    }
}
