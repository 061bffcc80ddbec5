/*
 * Defines edit states and an IEditableObject contract that adds an edit mode and a change reset.
 */
namespace GartaVo
{
    public enum EditModes
    {
        EditModeAdd,
        EditModeUpdate,
        EditModeNone
    }

    public interface IDaoObject: System.ComponentModel.IEditableObject
    {
        EditModes EditMode { get; set; }
        void ResetChangedProperties();
    }
}
