/*
 * Request classes carry a code and a computer id, and activation can add a host name.
 * OperationRequestToXML writes a request as XML whose root element is named after its runtime
 * class. OperationResponseToXML reads an answer from a file or an element and uses reflection to
 * build both the response object and its error by name. ActivationResponseValidator then checks an
 * activation answer against what the caller sent, rethrowing any error the server returned.
 */
using System;
using System.Xml;
using System.Xml.Linq;

namespace License
{
    public class OperationRequest
    {
        public string code;
        public string pcid;

        public OperationRequest(string code, string pcid)
        {
            this.code = code;
            this.pcid = pcid;
        }
    }

    public class ActivationRequest : OperationRequest
    {
        public string host;

        public ActivationRequest(string code, string pcid) : base(code, pcid) { }
    }

    public class ReturnRequest : OperationRequest
    {
        public ReturnRequest(string code, string pcid) : base(code, pcid) { }
    }

    public class CheckRequest : OperationRequest
    {
        public CheckRequest(string code, string pcid) : base(code, pcid) { }
    }

    // <ActivationRequest><code/><pcid/><host/></ActivationRequest>: what the licence server is asked, online or in a request file
    public static class OperationRequestToXML
    {
        public static XElement ToXML(OperationRequest request)
        {
            // The root name follows the runtime class, so a CheckRequest is written as
            // <CheckRequest>.
            XElement doc = new XElement(request.GetType().Name, new XElement("code", request.code), new XElement("pcid", request.pcid));
            ActivationRequest activation = request as ActivationRequest;
            // Host is written only when set, so a request without it simply has no host element.
            if (activation != null && activation.host != null)
            {
                doc.Add(new XElement("host", activation.host));
            }
            return doc;
        }

        public static void SaveAsXML(OperationRequest request, string path)
        {
            ToXML(request).Save(path);
        }
    }

    public class OperationResponse
    {
        public string code;
        public string pcid;
        public Exception es;
    }

    public class ActivationResponse : OperationResponse
    {
        public DateTime FirstActivation;
    }

    public class CheckResponse : OperationResponse { }
    public class LockResponse : OperationResponse { }
    public class ReturnResponse : OperationResponse { }

    // <ActivationResponse><code/><pcid/><FirstActivation/><es/></ActivationResponse>: the licence server's answer, online or in a
    // response file; es names the License exception that refused the operation. A document of any other kind reads as a plain OperationResponse.
    public static class OperationResponseToXML
    {
        /// <summary>
        /// Only malformed XML is mapped to CorruptedOfflineOperationFile; other failures, such as a
        /// missing file, pass through unchanged.
        /// </summary>
        public static OperationResponse Read(string path)
        {
            XElement doc;
            try
            {
                doc = XElement.Load(path);
            }
            catch (XmlException)
            {
                throw new CorruptedOfflineOperationFile();
            }
            return Read(doc);
        }

        public static OperationResponse Read(XElement doc)
        {
            // The root name picks the class: <LockResponse> gives a new LockResponse. An unknown
            // name, or one that is not a subclass of OperationResponse, falls back to a plain
            // OperationResponse.
            OperationResponse response = (OperationResponse)Create(doc.Name.LocalName, typeof(OperationResponse)) ?? new OperationResponse();
            // The string conversion of a missing element yields null, so an absent code or pcid
            // reads as null rather than failing.
            response.code = (string)doc.Element("code");
            response.pcid = (string)doc.Element("pcid");
            string error = (string)doc.Element("es");
            if (error != null)
            {
                // An es of CodeUnknownError gives a new License.CodeUnknownError; a name outside
                // License, or one not derived from Exception, makes the whole document count as
                // corrupted.
                response.es = (Exception)Create(error, typeof(Exception));
                if (response.es == null)
                {
                    throw new CorruptedOfflineOperationFile();
                }
            }
            XElement firstActivation = doc.Element("FirstActivation");
            // FirstActivation is read only into activation responses, and must be in xsd:dateTime
            // form; a missing element leaves the default DateTime value.
            if (response is ActivationResponse && firstActivation != null)
            {
                try
                {
                    ((ActivationResponse)response).FirstActivation = (DateTime)firstActivation;
                }
                catch (FormatException)
                {
                    throw new CorruptedOfflineOperationFile();
                }
            }
            return response;
        }

        // a new License.<name>, where that is a kind of baseType; else null
        static object Create(string name, Type baseType)
        {
            // The type is looked up only in the assembly that holds OperationResponse and only
            // under the License namespace.
            Type type = typeof(OperationResponse).Assembly.GetType("License." + name);
            // CreateInstance needs a public parameterless constructor, which every response and
            // error class shown has by default.
            return type != null && type.IsSubclassOf(baseType) ? Activator.CreateInstance(type) : null;
        }
    }

    public static class ActivationResponseValidator
    {
        /// <summary>
        /// The code is compared before es is looked at, so an answer for a different code raises
        /// IncompatibleCodeError even if it carries a server error. The pcid is not checked here;
        /// callers must also call ValidatePCID.
        /// </summary>
        public static void ValidateTheCode(ActivationResponse response, string code)
        {
            if (response.code != code)
            {
                throw new IncompatibleCodeError();
            }
            if (response.es != null)
            {
                // This rethrows the object built by Read, so its stack trace begins at this line.
                throw response.es;
            }
        }

        public static void ValidatePCID(ActivationResponse response, string pcid)
        {
            if (response.pcid != pcid)
            {
                throw new IncompatiblePCIDError();
            }
        }
    }
}
