using System;
using System.Collections.Generic;

namespace IxdeVik.Plugin
{
    /// <summary>
    /// Its a different derivate of PluginTask which is used by FileHandlingPlugins
    /// </summary>
    public class FileHandlingPluginTask : PluginTask
    {

        public IEnumerable<string> Files { get; }

        public FileHandlingPluginTask(Guid argIdentifier, PluginAction argPluginAction, IEnumerable<string> argFiles) : base(argIdentifier, argPluginAction)
        {
            // A null file list becomes an empty list, so Files is never null and callers can
            // enumerate it without checking.
            this.Files = argFiles ?? new List<string>();
        }

    }

}
