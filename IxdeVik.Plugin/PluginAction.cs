using System;
using System.Windows.Media.Imaging;

namespace IxdeVik.Plugin
{

    /// <summary>
    /// An action that can be started by the user.
    /// For instance by selecting one of the regarding action buttons in the
    /// editing context menu.
    /// </summary>
    public class PluginAction
    {
        /// <summary>
        /// The display name that will appear in the editing area, etc. Cannot be nulls and cannot l contain only blank spaces.
        /// </summary>
        public string DisplayName { get; }

        /// <summary>
        /// An unique identifier for this action. Cannot be nulls and cannot l contain only blank spaces.
        /// </summary>
        public string Identifier { get; }

        /// <summary>
        /// An optional icon in 24x24pt. Bitmaps larger than that will be scaled down.
        /// </summary>
        public BitmapSource Image { get; set; }

        /// <summary>
        /// Every action must be defined with a display name and identifier.
        /// </summary>
        /// <param name="argDisplayName">Stablished here</param>
        /// <param name="argIdentifier">Stablished here</param>
        public PluginAction(string argDisplayName, string argIdentifier)
        {
            // Null, empty and whitespace-only values are all rejected, and each raises
            // ArgumentNullException, not ArgumentException.
            if (string.IsNullOrWhiteSpace(argDisplayName))
            {
                throw new ArgumentNullException(nameof(argDisplayName));
            }
            if (string.IsNullOrWhiteSpace(argIdentifier))
            {
                throw new ArgumentNullException(nameof(argIdentifier));
            }
            // Both values are fixed here and only Image can change later, so an action's name and
            // identifier stay the same for its whole lifetime.
            DisplayName = argDisplayName;
            Identifier = argIdentifier;
        }

    }

}
