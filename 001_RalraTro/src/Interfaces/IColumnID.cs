namespace RalraTro.Interfaces
{
    /// <summary>
    /// Interface for getting And setting ID property
    /// </summary>
    public interface IColumnID
    {
        /// <summary>
        /// Both get and set are required, so implementers must allow the key to be assigned.
        /// </summary>
        int ID { get; set; }
    }
}
