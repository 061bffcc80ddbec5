namespace GartaVo.Interface
{
    /// <summary>
    /// Record that is told the connection string of the controller that made it.
    /// </summary>
    public interface IConnectionString
    {
        string ConnectionString { get; set; }
    }
}
