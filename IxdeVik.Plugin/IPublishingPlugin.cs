/*
 * Lists publishing actions for a file count, then runs one file task, returning a publish result.
 */
using System.Collections.Generic;

namespace IxdeVik.Plugin
{
    public interface IPublishingPlugin : IFileHandlingPlugin
    {
        IEnumerable<PluginAction> GetPublishingActions(int argFilesAmount);

        PluginActionPublishResult StartPublishingTask(FileHandlingPluginTask argPluginTask, ReportProgress argProgress);
    }
}
