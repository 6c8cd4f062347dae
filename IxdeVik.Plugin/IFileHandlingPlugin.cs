/*
 * Shared base contract that turns a chosen action and a file list into file tasks.
 */
using System.Collections.Generic;

namespace IxdeVik.Plugin
{
    public interface IFileHandlingPlugin
    {
        IEnumerable<FileHandlingPluginTask> GetTasks(PluginAction argPluginAction, IEnumerable<string> argFiles);
    }
}
