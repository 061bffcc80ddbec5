/*
 * Chooses whether items matching a filter are kept or left out.
 */
namespace UDL {
    public enum FilterMode {
        Include,
        Exclude
    }
}
