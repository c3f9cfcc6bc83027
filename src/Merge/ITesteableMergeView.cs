/*
 * Reads and focuses the four text boxes of a merge view, and returns its search area, which is
 * declared in the imported Mergetool namespace.
 */
using GuiTest.Interfaces.Mergetool;

namespace GuiTest.Interfaces.Merge
{
    public interface ITesteableMergeView
    {
        string GetSrcTexboxContent();
        string GetDstTextboxContent();
        string GetBaseTextboxContent();

        string GetResultTextboxContent();

        void FocusSrcTextbox();
        void FocusDstTextbox();
        void FocusBaseTextbox();
        void FocusResultTextbox();

        ITesteableSearchArea GetTesteableSearchArea();
    }
}
