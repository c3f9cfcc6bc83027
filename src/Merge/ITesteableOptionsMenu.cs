/*
 * Inspects and clicks a merge options menu; counts and titles are looked up by index, while the
 * click methods find items by title.
 */
namespace GuiTest.Interfaces.Merge
{
    public interface ITesteableOptionsMenu
    {
        int GetMenuItemCount();
        int GetOptionsMenuItemCount();
        string GetMenuItemTitle(int menuIndex);
        string GetOptionsMenuItemTitle(int menuIndex);

        int GetMenuSubmenuItemCount(int menuIndex);
        int GetOptionsSubmenuItemCount(int menuIndex);
        string GetOptionsSubmenuItemTitle(int menuIndex, int submenuIndex);

        void ClickOptionsMenuItem(string menuTitle);

        void ClickOptionsSubMenuItem(string menuTitle, string submenuTitle);
    }
}
