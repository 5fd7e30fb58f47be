/*
 * Empty attribute with no members and no AttributeUsage, so it carries no data.
 */
namespace ModelIS.Serialization {
    public class DynamicContractBehaviorAttribute : System.Attribute {
    }
}
