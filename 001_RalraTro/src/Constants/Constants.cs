/*
 * Holds message key strings, grouped into nested classes for question prompts and informational
 * notices.
 */
namespace RalraTro
{
    public static partial class Constants
    {
    public static class Question
    {
        public const string DELETE_RECORD = "QST_DELETE_RECORD";
    }

    public static class Info
    {
        public const string TARGET_DOC_CREATED = "INFO_TARGET_DOC_CREATED";
    }
    }
}
