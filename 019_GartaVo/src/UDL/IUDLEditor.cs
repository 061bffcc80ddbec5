/*
 * Contract for an editor holding a connection string that can reload its data and supply an
 * advanced-properties object.
 */
namespace UDL {
    public interface IUDLEditor {
        string ConnectionString { get; set; }
        void RefreshData();
        object GetAdvancedPropertiesObject();
    }
}
