/*
 * Acts as the backend for the receiver tests by becoming the process-wide HTTP proxy, so requests
 * from HttpClient instances that use the default proxy reach it. It serves one connection at a
 * time: it reads the request line, headers and body, stores them in RequestList, and answers with
 * the current StatusCode and ResponseBody, which a test may change between requests.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Qualelio.Server.Tests;

/// <summary>
/// A loopback HTTP listener set as HttpClient.DefaultProxy: it records each request the module
/// sends and answers with the given status and body.
/// </summary>
public sealed class BackendListener : IDisposable {
  /// <summary>
  /// Port 0 lets the system pick a free loopback port, read back when the proxy is set.
  /// </summary>
  private readonly TcpListener _listener = new(IPAddress.Loopback, 0);

  public List<(string RequestLine, string Authorization, string Body)> RequestList { get; } = [];

  public int StatusCode { get; set; } = 200;

  public string ResponseBody { get; set; } = "[]";

  public BackendListener() {
    _listener.Start();
    HttpClient.DefaultProxy = new WebProxy($"http://127.0.0.1:{((IPEndPoint)_listener.LocalEndpoint).Port}");
    _ = Task.Run(AcceptAsync);
  }

  private async Task AcceptAsync() {
    while (true) {
      using var client = await _listener.AcceptTcpClientAsync();
      using var stream = client.GetStream();
      using var reader = new StreamReader(stream, Encoding.ASCII);

      var requestLine = await reader.ReadLineAsync() ?? string.Empty;
      var headerMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
      for (var line = await reader.ReadLineAsync(); !string.IsNullOrEmpty(line); line = await reader.ReadLineAsync()) {
        var separatorIndex = line.IndexOf(':');
        headerMap[line[..separatorIndex]] = line[(separatorIndex + 1)..].Trim();
      }

      // A request without Content-Length is taken to have no body.
      var body = new char[int.Parse(headerMap.GetValueOrDefault("Content-Length", "0"))];
      if (body.Length > 0) {
        // A read into an empty buffer would wait for data that never comes.
        await reader.ReadBlockAsync(body);
      }

      // Locked because the accept loop runs on a thread pool thread, apart from the test's thread.
      lock (RequestList) {
        RequestList.Add((requestLine, headerMap.GetValueOrDefault("Authorization", string.Empty), new string(body)));
      }

      // Content-Length is the UTF-8 byte count, and Connection: close tells the client not to
      // reuse a connection that the loop disposes after one request.
      var response = $"HTTP/1.1 {StatusCode} Status\r\nContent-Type: application/json\r\nContent-Length: {Encoding.UTF8.GetByteCount(ResponseBody)}\r\nConnection: close\r\n\r\n{ResponseBody}";
      await stream.WriteAsync(Encoding.UTF8.GetBytes(response));
    }
  }

  public void Dispose() {
    _listener.Stop();
  }
}
