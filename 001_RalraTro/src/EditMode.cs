namespace RalraTro
{
    /// <summary>
    /// Enum for changing modus of an instance
    /// </summary>
    public enum EditModes
    {
        /// <summary>
        /// Loading and every successful write set Update; a hard delete sets Add, and Add makes the
        /// next save an insert.
        /// </summary>
        EditModeUpdate = 1,  // update
        EditModeAdd = 2      // add
    }

    /// <summary>
    /// Enum for postition of an empty instance in a instance-list
    /// </summary>
    [System.Obsolete("will be removed")]
    public enum EmptyInstancePosition 
    {
        /// <summary>
        /// FirstItem and LastItem add one blank, unloaded instance before or after the loaded rows.
        /// </summary>
        None = -1,
        FirstItem = 0,
        LastItem = 1
    }
}
