// Stand-in for Kestrel's licence server, which can't be had here. Its database holds no codes, so it refuses every operation
// with CodeUnknownError. It listens at the appSetting "LicenseServer" of src/Aktywator/App.config, as Client asks it.
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml.Linq;

namespace LicenseServer
{
    public static class Program
    {
        static void Main()
        {
            Start();
            Console.WriteLine("Licence server stand-in at " + ConfigurationManager.AppSettings["LicenseServer"] + ": it refuses every code.");
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start()
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(ConfigurationManager.AppSettings["LicenseServer"]);
            listener.Start();
            Thread serve = new Thread(() => Serve(listener));
            serve.IsBackground = true;
            serve.Start();
            return listener;
        }

        static void Serve(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                Answer(context);
            }
        }

        // the path names the operation (Activation, Check, Lock, Return); the answer is its response for the request's code and pcid
        static void Answer(HttpListenerContext context)
        {
            XElement request = XElement.Load(context.Request.InputStream);
            XElement answer = new XElement(context.Request.Url.Segments.Last() + "Response",
                request.Element("code"), request.Element("pcid"), new XElement("es", "CodeUnknownError"));
            answer.Save(context.Response.OutputStream);
            context.Response.Close();
        }
    }
}
