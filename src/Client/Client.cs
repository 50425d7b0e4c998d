using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Xml.Linq;
using License;

namespace Client
{
    // Asks Kestrel's licence server over HTTP, at the exe's appSetting "LicenseServer", to run an operation on a code;
    // the answer is a response document as in an offline response file. It throws nothing: a failure comes back in es.
    public abstract class ClientRequest<T> where T : OperationResponse, new()
    {
        readonly string _operation;

        protected ClientRequest(string operation)
        {
            _operation = operation;
        }

        public T Run(CheckRequest request)
        {
            try
            {
                HttpWebRequest http = (HttpWebRequest)WebRequest.Create(ConfigurationManager.AppSettings["LicenseServer"] + _operation);
                http.Method = "POST";
                http.Timeout = 15000;
                using (Stream body = http.GetRequestStream())
                {
                    OperationRequestToXML.ToXML(request).Save(body);
                }
                using (WebResponse answer = http.GetResponse())
                {
                    return (T)OperationResponseToXML.Read(XElement.Load(answer.GetResponseStream()));
                }
            }
            catch (Exception e)
            {
                WebException web = e as WebException;
                T failed = new T();
                failed.es = web != null && web.Status == WebExceptionStatus.Timeout ? (Exception)new ConectionTimeOutError() : new ConectionError();
                return failed;
            }
        }
    }

    public class ClientActivate : ClientRequest<ActivationResponse>
    {
        public ClientActivate() : base("Activation") { }
    }

    public class ClientCheck : ClientRequest<CheckResponse>
    {
        public ClientCheck() : base("Check") { }
    }

    public class ClientLock : ClientRequest<LockResponse>
    {
        public ClientLock() : base("Lock") { }
    }

    public class ClientReturn : ClientRequest<ReturnResponse>
    {
        public ClientReturn() : base("Return") { }
    }
}
