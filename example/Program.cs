/*
 * Lists every editing action the plugin offers, with its settings and their visibility, then runs
 * the command-line files through that action's tasks and prints the paths each task returns.
 * Settings are fetched once per action, before its tasks are built, and given to each of those
 * tasks before it starts. The progress callback prints each message and always returns true. A
 * cancelled task only prints a note, while any other plugin error stops the program with exit code
 * 1.
 */
using System;
using System.Collections.Generic;
using IxdeVik.Plugin;

namespace Example
{
    /// <summary>
    /// Does the host's part: offers the plugin's editing actions over the files given on the
    /// command line and prints the files that the plugin returns.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var plugin = new PhotoPlugin.PhotoPlugin();
            // An empty dictionary is passed here, so the actions listed are whatever the plugin
            // returns for no entries.
            foreach (var action in plugin.GetEditingActions(new Dictionary<string, int>()))
            {
                Console.WriteLine($"{action.DisplayName} ({action.Identifier})");
                var settings = plugin.GetProcessingSettingsForAction(action);
                foreach (var setting in settings)
                {
                    Console.WriteLine($"  {setting.Key} = {setting.Value}");
                }
                Console.WriteLine($"  visibility: {plugin.GetProcessingSettingsVisibilityForAction(action)}");
                foreach (var task in plugin.GetTasks(action, args))
                {
                    // Each task of one action is given the same settings that were fetched for
                    // that action before its task loop.
                    task.Settings = settings;
                    try
                    {
                        var result = plugin.StartEditingTask(task, (current, maximum, message) =>
                        {
                            Console.WriteLine(message);
                            return true;
                        });
                        foreach (var path in result.Images)
                        {
                            Console.WriteLine(path);
                        }
                    }
                    catch (PluginOperationCancelled)
                    {
                        // A cancelled task does not stop the run: the loop goes on to the action's
                        // next task.
                        Console.WriteLine("No file was written.");
                    }
                    catch (PluginException e)
                    {
                        Console.WriteLine(e.Message);
                        // Any remaining tasks and actions are skipped, and the caller sees a
                        // non-zero exit code.
                        return 1;
                    }
                }
            }
            // Reached only when no plugin error escaped, even if some tasks were cancelled.
            return 0;
        }
    }
}
