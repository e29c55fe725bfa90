/*
 * Stand-in for the vendor's online licensing web service (SOAP), which can't be had here. It listens
 * on the URL prefix given as its argument (the licensing client's LicenseServiceURL setting points
 * at it) and refuses every request with a SOAP fault whose detail is a GeneralFault.
 */
using System;
using System.Net;
using System.Text;

namespace LicenceService
{
    internal static class Program
    {
        private const string Refusal =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
            "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault>" +
            "<faultcode>soap:Server</faultcode><faultstring>The licensing service refuses this request.</faultstring>" +
            "<detail><lic:GeneralFault xmlns:lic=\"http://licence.lic.ssdp.sage.com/types\" /></detail>" +
            "</soap:Fault></soap:Body></soap:Envelope>";

        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: LicenceService.exe <url prefix, e.g. http://localhost:18733/licence/>");
                return 1;
            }
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            Console.WriteLine("Refusing licensing requests at " + args[0]);
            byte[] body = Encoding.UTF8.GetBytes(Refusal);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                Console.WriteLine("Refused " + context.Request.HttpMethod + " " + context.Request.Url);
                context.Response.StatusCode = 500;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
