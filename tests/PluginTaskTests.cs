/*
 * Checks that a file-handling task keeps the exact action instance and file list it was given and
 * turns a null list into an empty one. It also checks that a null action, or a blank action name
 * or identifier, throws ArgumentNullException.
 */
using System;
using IxdeVik.Plugin;
using Xunit;

namespace IxdeVik.Plugin.Tests
{
    public class PluginTaskTests
    {
        [Fact]
        public void TaskKeepsItsActionAndFiles()
        {
            var action = new PluginAction("Process", "process");
            var task = new FileHandlingPluginTask(Guid.NewGuid(), action, new[] { "a.jpg", "b.cr2" });

            Assert.Same(action, task.PluginAction);
            Assert.Equal(new[] { "a.jpg", "b.cr2" }, task.Files);
            Assert.Empty(new FileHandlingPluginTask(Guid.NewGuid(), action, null).Files);
        }

        [Fact]
        public void MissingActionOrBlankNamesAreRefused()
        {
            Assert.Throws<ArgumentNullException>(() => new FileHandlingPluginTask(Guid.NewGuid(), null, new string[0]));
            // A name made only of whitespace is refused, just like an empty one.
            Assert.Throws<ArgumentNullException>(() => new PluginAction(" ", "process"));
            Assert.Throws<ArgumentNullException>(() => new PluginAction("Process", ""));
        }
    }
}
