using System.Collections.Generic;

namespace IxdeVik.Plugin
{

    public enum OpenWithPluginRole
    {
        /// <summary>
        /// A plugin that process raw files
        /// </summary>
        OpenWithPluginRoleOpenOriginal,
        /// <summary>
        /// A plugin that process TIFF files.
        /// </summary>
        OpenWithPluginRolePostProcessInDocument,
        /// <summary>
        /// Has no description. Its value is 2, following the two documented roles.
        /// </summary>
        OpenWithPluginRolePostProcessOutput
    }

    public interface IOpenWithPlugin : IFileHandlingPlugin
    {
        /// <summary>
        /// The role lets a plugin offer different actions depending on the role.
        /// </summary>
        IEnumerable<PluginAction> GetOpenWithActions(IDictionary<string, int> argInfo, OpenWithPluginRole argRole);

        PluginActionOpenWithResult StartOpenWithTask(FileHandlingPluginTask argTask, ReportProgress argProgress);        
    }
}
