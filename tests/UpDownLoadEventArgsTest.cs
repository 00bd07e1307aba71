/*
 * Writes one UpDownLoadEventArgs with every field set to memory, reads it back and checks that
 * each value survived.
 */
using System.IO;
using System.Runtime.Serialization;
using SocketArgs;
using Xunit;

public class UpDownLoadEventArgsTest
{
    [Fact]
    public void RoundTripKeepsEveryValue()
    {
        var args = new UpDownLoadEventArgs { index = 3, fileName = "a.txt", fileSize = 10, curSize = 4, curProess = 0.4f, info = "sending", ServerFileName = "srv.txt" };
        var serializer = new DataContractSerializer(typeof(UpDownLoadEventArgs));
        var stream = new MemoryStream();
        serializer.WriteObject(stream, args);
        // WriteObject leaves the position at the end, so without rewinding ReadObject would find
        // no data.
        stream.Position = 0;
        var back = (UpDownLoadEventArgs)serializer.ReadObject(stream);
        Assert.Equal(3, back.index);
        Assert.Equal("a.txt", back.fileName);
        Assert.Equal(10, back.fileSize);
        Assert.Equal(4, back.curSize);
        Assert.Equal(0.4f, back.curProess);
        Assert.Equal("sending", back.info);
        Assert.Equal("srv.txt", back.ServerFileName);
    }
}
