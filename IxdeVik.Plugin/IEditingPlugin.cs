/*
 * Lists editing actions for a string-to-int info map, then runs one file task, returning image
 * paths.
 */
using System.Collections.Generic;

namespace IxdeVik.Plugin
{
    public interface IEditingPlugin: IFileHandlingPlugin
    {
        IEnumerable<PluginAction> GetEditingActions(IDictionary<string, int> argInfo);

        PluginActionImageResult StartEditingTask(FileHandlingPluginTask argPluginTask, ReportProgress argProgress);
    }
}
