using System;

using GuiTest.Interfaces.Diff;
using GuiTest.Interfaces.Mergetool;

namespace GuiTest.Interfaces.Example
{
    /// <summary>
    /// Plays the GUI tool's part, registering its diff window, then the GUI test's part, looking
    /// the window up again.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- \"<window title>\"");
                return 1;
            }

            // The GUI tool's part.
            GuiTesteableServices.Init(new WindowHandler(), new DiffWindow(args[0]));

            // The GUI test's part.
            ITesteableDiffWindow diffWindow = GuiTesteableServices.GetTesteableDiffWindow();
            ITesteableWindowHandler windowHandler = GuiTesteableServices.GetTesteableWindowHandler();

            Console.WriteLine("Diff window title: " + diffWindow.GetWindowTitle());
            Console.WriteLine("Unexpected displayed messages: " + windowHandler.GetUnexpectedDisplayedMessages());
            Console.WriteLine("Merge window registered: " + (GuiTesteableServices.GetTesteableMergeWindow() != null));
            return 0;
        }

        /// <summary>
        /// The tool's window handler; this example displays no unexpected message.
        /// </summary>
        class WindowHandler : ITesteableWindowHandler
        {
            public string GetUnexpectedDisplayedMessages()
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The tool's diff window, with the title it was opened with and no diff control.
        /// </summary>
        class DiffWindow : ITesteableDiffWindow
        {
            internal DiffWindow(string windowTitle)
            {
                mWindowTitle = windowTitle;
            }

            public ITesteableDiffControl GetTesteableDiffControl()
            {
                return null;
            }

            public string GetWindowTitle()
            {
                return mWindowTitle;
            }

            public void Close()
            {
            }

            readonly string mWindowTitle;
        }
    }
}
