/*
 * Declares what a GUI test can read and click on a diff control: the names and content of the left
 * and right sides, the message and diff mode panels, the outline, difference navigation, the
 * options menu with its submenus, and the encoding dialog returned by GetTesteableEncodingDialog.
 */
namespace GuiTest.Interfaces.Diff
{
    public interface ITesteableDiffControl
    {
        string GetLeftSymbolicName();
        string GetLeftContent();

        string GetRightSymbolicName();
        string GetRightContent();

        bool IsMessageVisible();
        string GetMessage();

        bool IsDiffModePanelVisible();
        bool AreActionBarsVisible();

        string GetDiffModeNotificationLabelText();

        void ClickTextModeButton();
        void ClickSemanticModeButton();

        void ClickShowOutlineButton();
        bool IsShowOutlineButtonVisible();
        bool IsOutlineVisible();

        string GetCurrentDifferenceMessage();
        void ClickNextDifferenceButton();
        void ClickPreviousDifferenceButton();
        void ClickFirstDifferenceButton();
        void ClickLastDifferenceButton();

        int GetOptionsMenuItemCount();
        /// <summary>
        /// Menu entries are read by integer index here, but the Click methods below find them by
        /// title.
        /// </summary>
        string GetOptionsMenuItemTitle(int menuIndex);

        int GetOptionsSubmenuItemCount(int menuIndex);
        string GetOptionsSubmenuItemTitle(int menuIndex, int submenuIndex);

        void ClickOptionsMenuItem(string menuTitle);

        void ClickOptionsSubMenuItem(string menuTitle, string submenuTitle);

        void ClickChangeEncodingToOtherMenuItem(string menuTitle);

        ITesteableEncodingDialog GetTesteableEncodingDialog();
    }
}
