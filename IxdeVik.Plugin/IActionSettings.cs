using System.Collections.Generic;

namespace IxdeVik.Plugin
{
    /// <summary>
    /// Keys in the current-values dictionaries are SettingsBase ids. ValidationResult error keys
    /// must use the same ids so each error can be tied to its control.
    /// </summary>
    public interface IActionSettings
    {
        /// <summary>
        /// Get the settings to the given action
        /// </summary>
        /// <param name="argCurrentValues">The current (user selected) settings</param>
        /// <returns>Returns the settings to the requested plugin task.</returns>
        IEnumerable<ElementsGroup> GetSettings(PluginAction argAction, IDictionary<string, object> argCurrentValues);

        /// <summary>
        /// Update the current values of settings - And checking if there is is any internal dependency to that which changed.
        /// </summary>
        /// <param name="argAction">The action for which the settings are being updated.</param>
        /// <param name="argCurrentValues">The user selected values - What we currently know.</param>
        /// <param name="argUpdatedKey">The setting Id that has been updated.</param>
        /// <param name="argUpdatedValue">The new value of the setting.</param>
        bool UpdateSettings(PluginAction argAction, IDictionary<string, object> argCurrentValues, string argUpdatedKey, object argUpdatedValue);

        /// <summary>
        /// Used to be called whenever the user chooses an action to validate it's current settings, as well as in the second
        /// layer, to validate it's settings as a whole.
        /// </summary>
        /// <param name="argAction">The action being selected.</param>
        /// <param name="argSettings">The settings it has.</param>
        /// <returns>Validation stuff</returns>
        ValidationResult ValidateSettings(PluginAction argAction, IDictionary<string, object> argSettings);
    }
}
