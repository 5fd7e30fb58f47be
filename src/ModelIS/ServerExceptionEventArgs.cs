/*
 * Event arguments holding the exception, fixed in the constructor, and a writable Handled flag
 * that starts false until a handler sets it.
 */
namespace ModelIS {
    public class ServerExceptionEventArgs : System.EventArgs {
        
        public ServerExceptionEventArgs(System.Exception exception) {
            this.Exception = exception;
        }
        
        public System.Exception Exception { get; private set; }
        
        public bool Handled { get; set; }
    }
}
