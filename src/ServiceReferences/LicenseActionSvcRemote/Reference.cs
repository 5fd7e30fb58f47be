namespace JALVIVIK.DleWebService.LicenseActionSvcRemote {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ModelIS.Serialization.DynamicContractBehaviorAttribute()]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example/DleWebService/LicenseActionSvcRemote", ConfigurationName="JALVIVIK.DleWebService.LicenseActionSvcRemote.LicenseActionSvcRemote")]
    [System.ServiceModel.ServiceKnownTypeAttribute("GetKnownTypes", typeof(ModelIS.ModelClassesManager))]
    public interface LicenseActionSvcRemote {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/DleWebService/LicenseActionSvcRemote/LicenseActionSvc" +
            "Remote/runCommand", ReplyAction="http://www.vendor.example/DleWebService/LicenseActionSvcRemote/LicenseActionSvcRemote/r" +
            "unCommandResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string runCommand(string command);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/DleWebService/LicenseActionSvcRemote/LicenseActionSvc" +
            "Remote/runCommand", ReplyAction="http://www.vendor.example/DleWebService/LicenseActionSvcRemote/LicenseActionSvcRemote/r" +
            "unCommandResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        System.Threading.Tasks.Task<string> runCommandAsync(string command);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LicenseActionSvcRemoteClient : System.ServiceModel.ClientBase<LicenseActionSvcRemote>, LicenseActionSvcRemote, ModelIS.IManagementService {
        
        public LicenseActionSvcRemoteClient() {
        }
        
        public LicenseActionSvcRemoteClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LicenseActionSvcRemoteClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LicenseActionSvcRemoteClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LicenseActionSvcRemoteClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        private System.EventHandler<ModelIS.ServerExceptionEventArgs> _OnServerException;
          
        public event System.EventHandler<ModelIS.ServerExceptionEventArgs> OnServerException
        {
            add
            {
                // ModelIS: take snapshot of the event in a temporary variable
                // to make this operation thread-safe.
                System.EventHandler<ModelIS.ServerExceptionEventArgs> handler = this._OnServerException;
                System.EventHandler<ModelIS.ServerExceptionEventArgs> wasHandler;
                do
                {
                    wasHandler = handler;
                    System.EventHandler<ModelIS.ServerExceptionEventArgs> newHandler = (System.EventHandler<ModelIS.ServerExceptionEventArgs>)System.Delegate.Combine(wasHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<System.EventHandler<ModelIS.ServerExceptionEventArgs>>(ref this._OnServerException, newHandler, wasHandler);
                } while ((object)handler != (object)wasHandler);
            }
            remove
            {
                // ModelIS: take snapshot of the event in a temporary variable
                // to make this operation thread-safe.
                System.EventHandler<ModelIS.ServerExceptionEventArgs> handler = this._OnServerException;
                System.EventHandler<ModelIS.ServerExceptionEventArgs> wasHandler;
                do
                {
                    wasHandler = handler;
                    System.EventHandler<ModelIS.ServerExceptionEventArgs> newHandler = (System.EventHandler<ModelIS.ServerExceptionEventArgs>)System.Delegate.Remove(wasHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<System.EventHandler<ModelIS.ServerExceptionEventArgs>>(ref this._OnServerException, newHandler, wasHandler);
                } while ((object)handler != (object)wasHandler);
            }
        }
        
        public string runCommand(string command) {
            try {
                return base.Channel.runCommand(command);
            }
            catch (System.Exception e) {
                System.EventHandler<ModelIS.ServerExceptionEventArgs> serverExceptionEvent = _OnServerException;
                if (serverExceptionEvent != null)     
                {
                    ModelIS.ServerExceptionEventArgs eventArgs = new ModelIS.ServerExceptionEventArgs(e);
                    serverExceptionEvent(this, eventArgs);
                    if (!eventArgs.Handled)            
                        throw;
                }
                else
                    throw;
            }
            return default(string);
        }
        
        public async System.Threading.Tasks.Task<string> runCommandAsync(string command) {
            try {
                return await base.Channel.runCommandAsync(command);
            }
            catch (System.Exception e) {
                System.EventHandler<ModelIS.ServerExceptionEventArgs> serverExceptionEvent = _OnServerException;
                if (serverExceptionEvent != null)     
                {
                    ModelIS.ServerExceptionEventArgs eventArgs = new ModelIS.ServerExceptionEventArgs(e);
                    serverExceptionEvent(this, eventArgs);
                    if (!eventArgs.Handled)            
                        throw;
                }
                else
                    throw;
            }
            return default(string);
        }
    }
}
