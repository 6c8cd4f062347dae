using System.Collections.Generic;

namespace IxdeVik.Plugin
{

    /// <summary>
    /// ButtonClick is the only event and reaches the plugin through HandleEvent together with the
    /// item involved.
    /// </summary>
    public enum SettingsEvent
    {
        ButtonClick,
    }

    /// <summary>
    /// Unlike IActionSettings, these settings are not tied to an action, and they are updated one
    /// key at a time.
    /// </summary>
    public interface ISettingsPlugin
    {
        /// <summary>
        /// User preferences to be displayed in the Phocus plugin prefernces area.
        /// </summary>
        IEnumerable<ElementsGroup> GetSettings();

        /// <summary>
        /// Update one setting. The key matches the id of the setting to be updated.
        /// </summary>
        /// <returns>True if successfully updated.</returns>
        bool UpdateSettings(string argKey, object argValue);

        /// <summary>
        /// Handle control events such as button clicks.
        /// </summary>
        /// <param name="argSettingsEvent">Event.</param>
        /// <param name="argItem">The item where the action occurred in the user interface.</param>
        /// <returns>Return true if the event was handled.</returns>
        bool HandleEvent(SettingsEvent argSettingsEvent, Item argItem);
    }
}
