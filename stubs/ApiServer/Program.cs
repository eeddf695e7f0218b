// A stand-in for the API server that Aegis posts to: the program's host can't be had here.
// Started with `dotnet run --project stubs/ApiServer -- PORT`, it listens on http://127.0.0.1:PORT/ only.
// A POST to /setcode prints the JSON "message" it received and answers 200; anything else gets 404.
using System;
using System.IO;
using System.Net;
using System.Text.Json;

namespace ApiServer
{
    internal static class Program
    {
        static void Main(string[] args)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + args[0] + "/");

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                if (context.Request.HttpMethod == "POST" && context.Request.Url.AbsolutePath == "/setcode")
                {
                    using (var reader = new StreamReader(context.Request.InputStream))
                    using (JsonDocument body = JsonDocument.Parse(reader.ReadToEnd()))
                    {
                        Console.WriteLine(body.RootElement.GetProperty("message").GetString());
                    }
                    context.Response.StatusCode = 200;
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        }
    }
}
