namespace RalraTro.Interfaces
{
    /// <summary>
    /// Interface for translating object
    /// </summary>
    public interface ITranslatable
    {
        /// <summary>
        /// Gets or sets translated text
        /// </summary>
        string TranslatedText { get; set; }
    }
}
