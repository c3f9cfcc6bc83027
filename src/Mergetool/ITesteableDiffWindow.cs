/*
 * Exposes a diff window's title, a way to close it, and its diff control.
 */
using GuiTest.Interfaces.Diff;

namespace GuiTest.Interfaces.Mergetool
{
    public interface ITesteableDiffWindow
    {
        ITesteableDiffControl GetTesteableDiffControl();

        string GetWindowTitle();
        void Close();
    }
}
