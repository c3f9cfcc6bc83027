/*
 * Gives tests a handle on a merge window: its title, the close, save-and-exit and find actions,
 * and getters for its panels, view, dialog and options menu.
 */
using GuiTest.Interfaces.Merge;

namespace GuiTest.Interfaces.Mergetool
{
    public interface ITesteableMergeWindow
    {
        string GetWindowTitle();
        void Close();

        void ClickSaveAndExitButton();
        void ClickFindMenuItem();

        ITesteableNavigationPanel GetTesteableNavigationPanel();
        ITesteableContributorsHeaderPanel GetTesteableContributorsHeaderPanel();
        ITesteableConflictResolutionPanel GetTesteableConflictResolutionPanel();
        ITesteableMergeView GetTesteableMergeView();
        ITesteableSaveAndExitDialog GetTesteableSaveAndExitDialog();
        ITesteableOptionsMenu GetTesteableOptionsMenu();
    }
}
