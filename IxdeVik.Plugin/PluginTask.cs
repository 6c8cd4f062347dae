using System;
using System.Collections.Generic;

namespace IxdeVik.Plugin
{

    /// <summary>
    /// Keys for PluginTask.Environment. Its values are always strings, so the document type is
    /// passed as one of the PluginTaskExecutingDocumentTypes constants.
    /// </summary>
    public enum PluginTaskEnvironmentKey
    {
        /// <summary>
        /// Path to a temporary folder that Phocus will clean up once the
        /// task has been taken care of.
        /// </summary>
        PluginTaskTemporaryFolder,

        /// <summary>
        /// Path to destination folder. That is the folder the user wants
        /// as the final destination for their processed files. This is 
        /// not only used for henshin tasks, but can be used in publishing
        /// tasks as well to find out where in the current catalog or 
        /// session the plugin shall look for files.
        /// </summary>
        PluginTaskDestinationFolder,

        /// <summary>
        /// The document type where the plugin task is executed.
        /// </summary>
        PluginTaskExecutingDocumentType
    }

    public static class PluginTaskExecutingDocumentTypes
    {
        /// <summary>
        /// The value for the PluginTaskExecutingDocumentType in a Catalog document
        /// </summary>
        public const string PluginTaskDocumentTypeCatalog = "PluginTaskDocumentTypeCatalog";

        /// <summary>
        /// The value for the PluginTaskExecutingDocumentType in a Session document
        /// </summary>
        public const string PluginTaskDocumentTypeSession = "PluginTaskDocumentTypeSession";
    }

    /// <summary>
    /// Settings and Environment are not set by the constructor and stay null until assigned.
    /// </summary>
    public class PluginTask
    {
        /// <summary>
        /// A unique identifier assigned to this task
        /// </summary>
        public Guid Identifier { get; }

        /// <summary>
        /// One of the plugins actions.
        /// </summary>
        public PluginAction PluginAction { get; }


        /// <summary>
        /// A dictionary by which the plugin is informed about user choices
        /// in the given settings.
        /// </summary>
        public IDictionary<string, object> Settings { get; set; }

        /// <summary>
        /// A mutable dictionary that lets the plugin and Phocus exchange valuable information.
        /// </summary>
        public IDictionary<PluginTaskEnvironmentKey, string> Environment { get; set; }

        public PluginTask(Guid argIdentifier, PluginAction argPluginAction)
        {
            // Only the action is checked; any Guid, including Guid.Empty, is accepted as the
            // identifier.
            if (argPluginAction == null)
            {
                throw new ArgumentNullException(nameof(argPluginAction));
            }
            this.PluginAction = argPluginAction;
            this.Identifier = argIdentifier;
        }
    }
}
