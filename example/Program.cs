/*
 * Builds one client over a basic HTTP binding and uses its single failure handler for both call
 * styles; .Result blocks on each async reply, so the replies print in argument order.
 */
namespace JALVIVIK.DleWebService.Example {
    public class Program {
        
        // Usage: address command...; runs each command on the service, by runCommand and by runCommandAsync.
        public static void Main(string[] args) {
            LicenseActionSvcRemote.LicenseActionSvcRemoteClient client = new LicenseActionSvcRemote.LicenseActionSvcRemoteClient(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress(args[0]));
            client.OnServerException += (sender, e) => {
                System.Console.WriteLine("server exception: " + e.Exception.Message);
                // Setting Handled makes a failed call return null instead of throwing, so the loop
                // prints an empty reply and goes on to the next command.
                e.Handled = true;
            };
            for (int i = 1; i < args.Length; i++) {
                System.Console.WriteLine(args[i] + " -> runCommand: " + client.runCommand(args[i]));
                System.Console.WriteLine(args[i] + " -> runCommandAsync: " + client.runCommandAsync(args[i]).Result);
            }
        }
    }
}
