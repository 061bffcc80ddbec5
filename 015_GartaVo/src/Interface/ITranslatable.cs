namespace GartaVo.Interface
{
    /// <summary>
    /// Record whose text is shown in the language set in LanguageID.
    /// </summary>
    public interface ITranslatable
    {
        int ID { get; set; }
        string TranslatedText { get; set; }
        int? LanguageID { get; set; }
    }
}
