using System.Collections.Generic;

namespace IxdeVik.Plugin
{

    /// <summary>
    /// None means no processing settings are applied going into the plugin. ShowAll shows every
    /// processing settings control. Hidden applies the action's settings but shows no control.
    /// </summary>
    public enum ProcessingSettingsVisibility
    {
        /// <summary>
        /// No processing settings should be applied going into the plugin
        /// </summary>
        None,

        /// <summary>
        /// Show all processing settings controls.
        /// </summary>
        ShowAll,

        /// <summary>
        /// Apply the settings for the action, but show no processing settings control.
        /// </summary>
        Hidden
    }

    /// <summary>
    /// The dictionary returned per action can use the keys defined in ProcessSettings.
    /// </summary>
    public interface IVariantProcessing
    {
        /// <param name="argAction">One of the actions, stablished when the plugin was registered,</param>
        /// <returns>Settings.</returns>
        IDictionary<string, object> GetProcessingSettingsForAction(PluginAction argAction);

        /// <param name="argAction">One of the actions, stablished when the plugin was registered,</param>
        /// <returns>Visibility.</returns>
        ProcessingSettingsVisibility GetProcessingSettingsVisibilityForAction(PluginAction argAction);
    }
}
