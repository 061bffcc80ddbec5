namespace GartaVo.Interface
{
    /// <summary>
    /// Record with an integer key, addressed by ID whatever its key column is called.
    /// </summary>
    public interface IColumnID
    {
        int ID { get; set; }

        /// <summary>
        /// Name of the key column that ID stands for
        /// </summary>
        string IDMappingName { get; }
    }
}
