/*
 * Lets tests read the text of, toggle and check the visibility of the Src, Dst, Base and Result
 * header buttons; active state can be queried for only Src, Dst and Base.
 */
namespace GuiTest.Interfaces.Merge
{
    public interface ITesteableContributorsHeaderPanel
    {
        string GetSrcButtonText();
        string GetDstButtonText();
        string GetBaseButtonText();
        string GetResultButtonText();

        void ToggleSrcButton();
        void ToggleDstButton();
        void ToggleBaseButton();
        void ToggleResultButton();

        bool IsResultButtonVisible();
        bool IsSrcButtonVisible();
        bool IsSrcButtonActive();
        bool IsDstButtonVisible();
        bool IsDstButtonActive();
        bool IsBaseButtonVisible();
        bool IsBaseButtonActive();
    }
}
