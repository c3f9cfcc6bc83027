/*
 * Lets tests set the search text, click next, previous, match case and close, and read the
 * notification text and visibility.
 */
namespace GuiTest.Interfaces.Mergetool
{
    public interface ITesteableSearchArea
    {
        void SetSearchEntryText(string text);

        void ClickCloseButton();
        void ClickPreviousSearchButton();
        void ClickNextSearchButton();
        void ClickMatchCaseCheckButton();

        string GetNotificationTextViewText();

        bool IsVisible();
    }
}
