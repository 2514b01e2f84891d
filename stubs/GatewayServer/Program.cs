// A stand-in for the SMS gateway server, for running the program here.
// It listens on 127.0.0.1 (port 8085, or the first argument), answers the SOAP call Process_Request
// (POST to any path ending in Service.asmx) opcode by opcode from the state in Gateway.cs, and the
// GET of the banner page (update_504.aspx) and the e-services page (e_service_504.aspx).
// Nothing is sent anywhere: what a real server would send by SMS or mail is written on this console.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace GatewayServer
{
    internal static class Program
    {
        private const string Ns = "http://tempuri.org/";

        private static int Main(string[] args)
        {
            int port = 8085;
            if (args.Length > 0 && !int.TryParse(args[0], out port))
            {
                Console.WriteLine("usage: GatewayServer.exe [port]");
                return 1;
            }
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Gateway stand-in listening on http://127.0.0.1:" + port + "/ (set this address in the program's connection settings)");
            Gateway gateway = new Gateway();
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try
                {
                    Answer(gateway, ctx);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: " + ex.Message);
                    try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch { }
                }
            }
        }

        private static void Answer(Gateway gateway, HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath;
            if (ctx.Request.HttpMethod == "POST" && path.EndsWith("Service.asmx", StringComparison.OrdinalIgnoreCase))
            {
                XmlDocument doc = new XmlDocument();
                using (StreamReader sr = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    doc.LoadXml(sr.ReadToEnd());
                XmlNodeList data = doc.GetElementsByTagName("data", Ns);
                if (data.Count == 0)
                {
                    Send(ctx, 500, "text/plain", "no Process_Request data");
                    return;
                }
                byte[] request = Convert.FromBase64String(data[0].InnerText.Trim());
                byte[] reply = gateway.Process(request);
                Send(ctx, 200, "text/xml; charset=utf-8",
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                    "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" +
                    "<soap:Body><Process_RequestResponse xmlns=\"" + Ns + "\"><Process_RequestResult>" +
                    Convert.ToBase64String(reply) +
                    "</Process_RequestResult></Process_RequestResponse></soap:Body></soap:Envelope>");
            }
            else if (ctx.Request.HttpMethod == "GET" && path.EndsWith("update_504.aspx", StringComparison.OrdinalIgnoreCase))
            {
                // The title carries the marker and a refresh period of 150 seconds (never "000").
                Send(ctx, 200, "text/html; charset=utf-8",
                    "<html><head><title>News asdcvbhnycsdxzesxxxx150</title></head><body><p>SMS gateway stand-in: no news.</p></body></html>");
            }
            else if (ctx.Request.HttpMethod == "GET" && path.EndsWith("e_service_504.aspx", StringComparison.OrdinalIgnoreCase))
            {
                Send(ctx, 200, "text/html; charset=utf-8",
                    "<html><head><title>e-services</title></head><body><p>SMS gateway stand-in: balance is not sold here.</p></body></html>");
            }
            else
            {
                Send(ctx, 404, "text/plain", "not found");
            }
        }

        private static void Send(HttpListenerContext ctx, int status, string type, string text)
        {
            byte[] body = Encoding.UTF8.GetBytes(text);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = type;
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }
    }
}
