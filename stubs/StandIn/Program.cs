// Stand-in server for the ad platform (HTTP) and the member web service (SOAP): an HttpListener on
// 127.0.0.1 that answers the calls the client makes, in the shape the client reads. Usage:
// MelvaVel.StandIn.exe [port] (default 8731). The member service lives under /WebService.asmx,
// everything else is the ad platform.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace MelvaVel.StandIn
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "8731";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("stand-in listening on http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    if (context.Request.Url.AbsolutePath.StartsWith("/WebService.asmx", StringComparison.OrdinalIgnoreCase))
                    {
                        MemberService.Handle(context);
                    }
                    else
                    {
                        Platform.Handle(context);
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    Reply(context, 500, "text/plain", ex.Message);
                }
            }
        }

        /// <summary>
        /// Writes the answer and closes the response.
        /// </summary>
        internal static void Reply(HttpListenerContext context, int status, string contentType, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType + "; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }

        /// <summary>
        /// The request's body as text.
        /// </summary>
        internal static string ReadBody(HttpListenerRequest request)
        {
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
