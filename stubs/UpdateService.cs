// Stand-in for the update service: answers the SOAP calls of IUpdate, updates and installs nothing.
namespace DSAUpdateCommunicationServiceProxy {
    using System;
    using System.Net;
    using System.Text;

    public class UpdateService : IDisposable {
        readonly HttpListener listener = new HttpListener();
        readonly SelfUpdateResult result;
        public string LastAction;

        public UpdateService(string prefix, SelfUpdateResult result) {
            this.result = result;
            listener.Prefixes.Add(prefix);
            listener.Start();
            listener.BeginGetContext(Answer, null);
        }

        void Answer(IAsyncResult call) {
            HttpListenerContext context;
            try { context = listener.EndGetContext(call); } catch (Exception) { return; }
            listener.BeginGetContext(Answer, null);
            LastAction = context.Request.Headers["SOAPAction"].Trim('"');
            var body = LastAction == "http://tempuri.org/ISelfUpdate/SelfUpdate"
                ? "<SelfUpdateResponse xmlns=\"http://tempuri.org/\"><SelfUpdateResult>" + result + "</SelfUpdateResult></SelfUpdateResponse>"
                : "<RestartLoggingResponse xmlns=\"http://tempuri.org/\"/>";
            var bytes = Encoding.UTF8.GetBytes("<Envelope xmlns=\"http://schemas.xmlsoap.org/soap/envelope/\"><Body>" + body + "</Body></Envelope>");
            context.Response.ContentType = "text/xml";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public void Dispose() {
            listener.Close();
        }
    }
}
