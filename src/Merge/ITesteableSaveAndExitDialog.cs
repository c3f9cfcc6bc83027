/*
 * Lets a test close the save-and-exit dialog with its cancel button.
 */
namespace GuiTest.Interfaces.Merge
{
    public interface ITesteableSaveAndExitDialog
    {
        void ClickCancelButton();
    }
}
