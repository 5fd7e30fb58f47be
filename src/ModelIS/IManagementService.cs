/*
 * Contract exposing an OnServerException event whose arguments a handler may mark Handled.
 */
namespace ModelIS {
    public interface IManagementService {
        
        event System.EventHandler<ServerExceptionEventArgs> OnServerException;
    }
}
