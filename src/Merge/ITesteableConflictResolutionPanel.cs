/*
 * Exposes the conflict resolution panel's visibility, explanation text and mark-as-resolved
 * button.
 */
namespace GuiTest.Interfaces.Merge
{
    public interface ITesteableConflictResolutionPanel
    {
        void ClickMarkAsResolvedButton();

        string GetExplanationLabelText();

        bool IsVisible();
    }
}
