/*
 * Returns the unexpected messages the GUI has displayed, as one string.
 */
namespace GuiTest.Interfaces.Mergetool
{
    public interface ITesteableWindowHandler
    {
        string GetUnexpectedDisplayedMessages();
    }
}
