/*
 * Checks the process-wide registry of testable windows through its public static methods: Init
 * with a window handler and either a merge or a diff window, then the three getters. Each test
 * starts from an unset registry, registers NSubstitute fakes, and compares what the getters return
 * by reference. The tests expect the first Init to win, so a later Init of the other kind leaves
 * the first handler and window in place and its own getter null. They also expect a getter called
 * before any Init to throw rather than return null.
 */
using System;
using System.Reflection;

using NSubstitute;
using Xunit;

using GuiTest.Interfaces.Mergetool;

namespace GuiTest.Interfaces.Tests
{
    /// <summary>
    /// Tests of the process-wide registry; kept in one class so that they never run in parallel
    /// over its single static instance.
    /// </summary>
    public class GuiTesteableServicesTests
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so this constructor runs before
        /// every test. The field is found by name through reflection; if it is renamed, GetField
        /// returns null and SetValue throws, failing every test here.
        /// </summary>
        public GuiTesteableServicesTests()
        {
            // The registry has no reset: clear its instance so that each test starts before Init.
            typeof(GuiTesteableServices)
                .GetField("mInstance", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, null);
        }

        [Fact]
        public void InitWithMergeWindowRegistersHandlerAndMergeWindow()
        {
            ITesteableWindowHandler handler = Substitute.For<ITesteableWindowHandler>();
            ITesteableMergeWindow mergeWindow = Substitute.For<ITesteableMergeWindow>();

            GuiTesteableServices.Init(handler, mergeWindow);

            // Same checks reference identity, so only the very substitutes passed to Init pass.
            Assert.Same(handler, GuiTesteableServices.GetTesteableWindowHandler());
            Assert.Same(mergeWindow, GuiTesteableServices.GetTesteableMergeWindow());
            // Registering a merge window leaves the diff slot empty.
            Assert.Null(GuiTesteableServices.GetTesteableDiffWindow());
        }

        [Fact]
        public void InitWithDiffWindowRegistersHandlerAndDiffWindow()
        {
            ITesteableWindowHandler handler = Substitute.For<ITesteableWindowHandler>();
            ITesteableDiffWindow diffWindow = Substitute.For<ITesteableDiffWindow>();

            GuiTesteableServices.Init(handler, diffWindow);

            Assert.Same(diffWindow, GuiTesteableServices.GetTesteableDiffWindow());
            Assert.Same(handler, GuiTesteableServices.GetTesteableWindowHandler());
            Assert.Null(GuiTesteableServices.GetTesteableMergeWindow());
        }

        [Fact]
        public void DiffInitAfterMergeInitChangesNothing()
        {
            ITesteableWindowHandler handler = Substitute.For<ITesteableWindowHandler>();
            ITesteableMergeWindow mergeWindow = Substitute.For<ITesteableMergeWindow>();
            GuiTesteableServices.Init(handler, mergeWindow);

            // These fresh substitutes differ from the first ones, so any overwrite would fail the
            // Same checks below.
            GuiTesteableServices.Init(
                Substitute.For<ITesteableWindowHandler>(),
                Substitute.For<ITesteableDiffWindow>());

            Assert.Same(handler, GuiTesteableServices.GetTesteableWindowHandler());
            Assert.Same(mergeWindow, GuiTesteableServices.GetTesteableMergeWindow());
            Assert.Null(GuiTesteableServices.GetTesteableDiffWindow());
        }

        [Fact]
        public void MergeInitAfterDiffInitChangesNothing()
        {
            ITesteableWindowHandler handler = Substitute.For<ITesteableWindowHandler>();
            ITesteableDiffWindow diffWindow = Substitute.For<ITesteableDiffWindow>();
            GuiTesteableServices.Init(handler, diffWindow);

            GuiTesteableServices.Init(
                Substitute.For<ITesteableWindowHandler>(),
                Substitute.For<ITesteableMergeWindow>());

            Assert.Same(handler, GuiTesteableServices.GetTesteableWindowHandler());
            Assert.Same(diffWindow, GuiTesteableServices.GetTesteableDiffWindow());
            Assert.Null(GuiTesteableServices.GetTesteableMergeWindow());
        }

        [Fact]
        public void GetterBeforeInitThrowsNullReferenceException()
        {
            // The constructor has just cleared the instance, so no Init precedes this call.
            Assert.Throws<NullReferenceException>(
                () => GuiTesteableServices.GetTesteableWindowHandler());
        }
    }
}
