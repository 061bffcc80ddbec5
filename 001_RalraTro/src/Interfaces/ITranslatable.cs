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

        /// <summary>
        /// Gets or sets the language TranslatedText is given in
        /// </summary>
        int? LanguageID { get; set; }
    }
}
