/*
 * Holds the window handler and either a merge window or a diff window in one static instance, so
 * test code can fetch them through static getters. Init must run before any getter is called, and
 * only the first Init call takes effect.
 */
namespace GuiTest.Interfaces.Mergetool
{
    public class GuiTesteableServices
    {
        private ITesteableWindowHandler mTesteableWindowHandler;
        private ITesteableMergeWindow mTesteableMergeWindow;
        private ITesteableDiffWindow mTesteableDiffWindow;

        /// <summary>
        /// Null until the first Init; the getters dereference it, so calling one earlier throws
        /// NullReferenceException.
        /// </summary>
        private static GuiTesteableServices mInstance;

        public static ITesteableWindowHandler GetTesteableWindowHandler()
        {
            return mInstance.mTesteableWindowHandler;
        }

        public static ITesteableMergeWindow GetTesteableMergeWindow()
        {
            return mInstance.mTesteableMergeWindow;
        }

        public static ITesteableDiffWindow GetTesteableDiffWindow()
        {
            return mInstance.mTesteableDiffWindow;
        }

        public static void Init(
            ITesteableWindowHandler testeableWindowHandler,
            ITesteableMergeWindow testeableMergeWindow)
        {
            // Later calls return here, so calling Init with a diff window after a merge window
            // leaves GetTesteableDiffWindow returning null.
            if (mInstance != null)
                return;
            mInstance = new GuiTesteableServices(testeableWindowHandler);
            mInstance.mTesteableMergeWindow = testeableMergeWindow;
        }

        public static void Init(
            ITesteableWindowHandler testeableWindowHandler,
            ITesteableDiffWindow testeableDiffWindow)
        {
            if (mInstance != null)
                return;
            mInstance = new GuiTesteableServices(testeableWindowHandler);
            mInstance.mTesteableDiffWindow = testeableDiffWindow;
        }

        GuiTesteableServices(ITesteableWindowHandler testeableWindowHandler)
        {
            mTesteableWindowHandler = testeableWindowHandler;
        }
    }
}
