/*
 * GetKnownTypes ignores its provider argument and returns a new empty array on every call, so no
 * extra types are ever supplied.
 */
namespace ModelIS {
    public static class ModelClassesManager {
        
        // The model classes that a service contract may carry; this project holds none.
        public static System.Collections.Generic.IEnumerable<System.Type> GetKnownTypes(System.Reflection.ICustomAttributeProvider provider) {
            return new System.Type[0];
        }
    }
}
