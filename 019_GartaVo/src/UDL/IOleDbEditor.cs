/*
 * Internal contract for an editor told which provider to use, by invariant name.
 */
namespace UDL {
    internal interface IOleDbEditor {
        void SetOleProviderID(string invariantName);
    }
}
