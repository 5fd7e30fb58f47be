namespace JALVIVIK.DleWebService.Tests {
    public class LicenseActionSvcRemoteClientTests {
        
        /// <summary>
        /// No listener is expected on loopback port 1, so every call here fails to connect.
        /// </summary>
        private const string NothingListening = "http://127.0.0.1:1/LicenseActionSvcRemote";
        
        private static LicenseActionSvcRemote.LicenseActionSvcRemoteClient Client(string address) {
            return new LicenseActionSvcRemote.LicenseActionSvcRemoteClient(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress(address));
        }
        
        [Xunit.Fact]
        public async System.Threading.Tasks.Task RunCommandAndRunCommandAsyncReturnTheServiceReply() {
            using (System.Net.HttpListener listener = Stubs.LicenseActionSvcRemote.Start("http://127.0.0.1:8732/")) {
                LicenseActionSvcRemote.LicenseActionSvcRemoteClient client = Client("http://127.0.0.1:8732/LicenseActionSvcRemote");
                Xunit.Assert.Equal("refused: activate A1", client.runCommand("activate A1"));
                Xunit.Assert.Equal("refused: status", await client.runCommandAsync("status"));
            }
        }
        
        [Xunit.Fact]
        public async System.Threading.Tasks.Task FailureNotHandledReachesTheCaller() {
            // A client with no subscriber shows the exception reaching the caller untouched; the
            // second client shows it still does when a handler runs but leaves Handled false.
            Xunit.Assert.ThrowsAny<System.ServiceModel.CommunicationException>(() => Client(NothingListening).runCommand("status"));
            LicenseActionSvcRemote.LicenseActionSvcRemoteClient client = Client(NothingListening);
            bool heard = false;
            client.OnServerException += (sender, e) => heard = true;
            await Xunit.Assert.ThrowsAnyAsync<System.ServiceModel.CommunicationException>(() => client.runCommandAsync("status"));
            // Checked after the await, the flag shows the event fired even though the call ended
            // by throwing.
            Xunit.Assert.True(heard);
        }
        
        [Xunit.Fact]
        public async System.Threading.Tasks.Task FailureHandledReturnsNull() {
            LicenseActionSvcRemote.LicenseActionSvcRemoteClient client = Client(NothingListening);
            System.Collections.Generic.List<System.Exception> heard = new System.Collections.Generic.List<System.Exception>();
            client.OnServerException += (sender, e) => { heard.Add(e.Exception); e.Handled = true; };
            Xunit.Assert.Null(client.runCommand("status"));
            Xunit.Assert.Null(await client.runCommandAsync("status"));
            // Two entries mean one event per failed call, raised for the synchronous and the
            // asynchronous path alike.
            Xunit.Assert.Equal(2, heard.Count);
            Xunit.Assert.All(heard, exception => Xunit.Assert.IsAssignableFrom<System.ServiceModel.CommunicationException>(exception));
        }
    }
}
