/*
 * Lets a test pick an encoding by name and confirm the dialog.
 */
namespace GuiTest.Interfaces.Diff
{
    public interface ITesteableEncodingDialog
    {
        void SelectEncoding(string encodingName);
        void ClickOkButton();
    }
}
