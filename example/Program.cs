/*
 * Builds one UpDownLoadEventArgs per command-line file, sends the array through
 * DataContractSerializer over a loopback TCP connection to itself, and prints each field that
 * comes back. A background task writes as the client while the main thread accepts and reads, so
 * the listener must be started before the task connects.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using SocketArgs;

class Program
{
    static void Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.WriteLine("usage: dotnet run --project example -- FILE...");
            return;
        }
        var sent = new UpDownLoadEventArgs[args.Length];
        for (int i = 0; i < args.Length; i++)
        {
            long length = new FileInfo(args[i]).Length;
            // Setting curSize to the full length and curProess to 1 marks each file complete;
            // ServerFileName stays unset, so it prints as "null".
            sent[i] = new UpDownLoadEventArgs { index = i, fileName = Path.GetFileName(args[i]), fileSize = length, curSize = length, curProess = 1, info = "uploaded" };
        }
        var serializer = new DataContractSerializer(typeof(UpDownLoadEventArgs[]));
        // Port 0 lets the system choose a free port, which the sender reads from LocalEndpoint.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var sender = Task.Run(() =>
        {
            using (var client = new TcpClient("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port))
            {
                serializer.WriteObject(client.GetStream(), sent);
            }
        });
        using (var connection = listener.AcceptTcpClient())
        {
            foreach (var a in (UpDownLoadEventArgs[])serializer.ReadObject(connection.GetStream()))
            {
                Console.WriteLine($"index={a.index} fileName={a.fileName} fileSize={a.fileSize} curSize={a.curSize} curProess={a.curProess} info={a.info} ServerFileName={a.ServerFileName ?? "null"}");
            }
        }
        // Waiting after the read lets any exception from the sender surface here.
        sender.Wait();
        listener.Stop();
    }
}
