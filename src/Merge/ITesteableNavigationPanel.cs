/*
 * Drives conflict navigation in two sets: one over all conflicts with first and last jumps, and
 * one over unresolved conflicts with only next and previous.
 */
namespace GuiTest.Interfaces.Merge
{
    public interface ITesteableNavigationPanel
    {
        string GetCurrentConflictMessage();
        void ClickNextConflictButton();
        void ClickPreviousConflictButton();
        void ClickFirstConflictButton();
        void ClickLastConflictButton();

        string GetCurrentUnresolvedConflictMessage();
        void ClickNextUnresolvedConflictButton();
        void ClickPreviousUnresolvedConflictButton();
    }
}
