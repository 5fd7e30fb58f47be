// Stand-in for the remote licence action service (LicenseActionSvcRemote), which can't be had here:
// a small SOAP 1.1 server on loopback that answers runCommand. Like a licence server's stand-in,
// it refuses every command.
namespace JALVIVIK.DleWebService.Stubs {
    public class LicenseActionSvcRemote {
        
        private static readonly System.Xml.Linq.XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        
        private static readonly System.Xml.Linq.XNamespace Service = "http://www.vendor.example/DleWebService/LicenseActionSvcRemote";
        
        public static void Main(string[] args) {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8731/";
            Start(prefix);
            System.Console.WriteLine("LicenseActionSvcRemote stand-in listening on " + prefix);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
        
        public static System.Net.HttpListener Start(string prefix) {
            System.Net.HttpListener listener = new System.Net.HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            System.Threading.Tasks.Task.Run(() => Serve(listener));
            return listener;
        }
        
        private static void Serve(System.Net.HttpListener listener) {
            while (listener.IsListening) {
                System.Net.HttpListenerContext context = listener.GetContext();
                System.Xml.Linq.XDocument request = System.Xml.Linq.XDocument.Load(context.Request.InputStream);
                string command = (string)request.Root.Element(Soap + "Body").Element(Service + "runCommand").Element(Service + "command");
                System.Xml.Linq.XElement response = new System.Xml.Linq.XElement(Soap + "Envelope",
                    new System.Xml.Linq.XElement(Soap + "Body",
                        new System.Xml.Linq.XElement(Service + "runCommandResponse",
                            new System.Xml.Linq.XElement(Service + "return", "refused: " + command))));
                context.Response.ContentType = "text/xml; charset=utf-8";
                using (System.IO.Stream output = context.Response.OutputStream) {
                    response.Save(output);
                }
            }
        }
    }
}
