// Stand-in for the game's web pages: the splash status page, the CDN pages and the pictures
// (Band, Facebook and CDN). The client reaches them through its http_proxy, so every request
// names its host in the request line.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

public class WebPages
{
    /// <summary>The status page: its first line is the result code, the rest the message.</summary>
    public string Status = "0";
    readonly TcpListener listener;

    static readonly byte[] picture = Convert.FromBase64String(
        "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");

    public WebPages(int port)
    {
        listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Task.Run(Accept);
    }

    public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

    public void Stop() { listener.Stop(); }

    async Task Accept()
    {
        while (true)
        {
            TcpClient peer;
            try { peer = await listener.AcceptTcpClientAsync(); }
            catch (Exception) { return; }
            _ = Task.Run(() => Answer(peer));
        }
    }

    void Answer(TcpClient peer)
    {
        using (peer)
        using (NetworkStream stream = peer.GetStream())
        {
            StreamReader reader = new StreamReader(stream, Encoding.ASCII);
            string request = reader.ReadLine() ?? "";
            string host = "";
            for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
                if (line.StartsWith("Host:", StringComparison.OrdinalIgnoreCase)) host = line.Substring(5).Trim();
            string target = request.Split(' ').Length > 1 ? request.Split(' ')[1] : "/";
            Uri url = target.StartsWith("http") ? new Uri(target) : new Uri("http://" + host + target);
            Console.WriteLine("[web] GET " + url);

            int code = 200;
            string type = "text/html";
            byte[] body;
            if (url.AbsolutePath.StartsWith("/status/")) { body = Encoding.UTF8.GetBytes(Status); type = "text/plain"; }
            else if (url.AbsolutePath.EndsWith(".html")) body = Encoding.UTF8.GetBytes("<html><body>" + url.AbsolutePath.Trim('/') + "</body></html>");
            else if (url.AbsolutePath.EndsWith(".png") || url.AbsolutePath.EndsWith("/picture")) { body = picture; type = "image/png"; }
            else { code = 404; body = Encoding.UTF8.GetBytes("not found"); }

            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + code + (code == 200 ? " OK" : " Not Found") + "\r\nContent-Type: " + type +
                "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(body, 0, body.Length);
        }
    }
}
