/*
 * Offers one editing action, with an icon read from beside the assembly, that hands the selected
 * files to the Topaz Photo AI executable found through the registry. GetTasks puts all chosen
 * files into a single task. StartEditingTask starts one process per file, waits until every
 * process exits, then collects the outputs written after it started. Settings for the action ask
 * for DNG format and are hidden.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using IxdeVik.Plugin;

namespace PhotoPlugin
{
    public class PhotoPlugin : IEditingPlugin, IFileHandlingPlugin, IVariantProcessing
    {
        private readonly PluginAction processAction;
        /// <summary>
        /// Lowercase extensions with a leading dot, matched against the lowered Path.GetExtension.
        /// Any file not listed, such as "photo.cr2", is looked for as "photo.dng".
        /// </summary>
        private readonly string[] nonRawExtensions = {".bmp", ".heic", ".heif", ".jpg", ".jpeg", ".jp2", ".j2k", ".tif", ".tiff", ".png", ".tga", ".webp", ".ppm", ".pgm", ".pbm", ".pnm"};
        /// <summary>
        /// The image is decoded on load, so the stream is closed once EndInit returns.
        /// </summary>
        BitmapImage getImage(string argPath){
            Stream imageStreamSource = File.OpenRead(argPath);
            BitmapImage bi = new BitmapImage();
            bi.BeginInit();
            bi.CacheOption = BitmapCacheOption.OnLoad;
            bi.StreamSource = imageStreamSource;
            bi.EndInit();
            imageStreamSource.Dispose();
            return bi;
        }
        public PhotoPlugin()
        {
            this.processAction = new PluginAction("Process with Topaz Photo AI", "processWithTopazPhotoAI")
            {
                Image = getImage(Path.Combine(Path.GetDirectoryName(typeof(PhotoPlugin).Assembly.Location), "icon.png")),
            };
        }

        public IEnumerable<FileHandlingPluginTask> GetTasks(
            PluginAction argPluginAction,
            IEnumerable<string> argFiles)
        {
            // All files share one task with a fresh Guid, so StartEditingTask gets the whole
            // selection in one call.
            return new FileHandlingPluginTask[]
            {
                new FileHandlingPluginTask(Guid.NewGuid(), argPluginAction, argFiles)
            };
        }

        public IEnumerable<PluginAction> GetEditingActions(
            IDictionary<string, int> argInfo)
        {
            return new PluginAction[]
            {
                this.processAction
            };
        }

        public PluginActionImageResult StartEditingTask(
            FileHandlingPluginTask argPluginTask,
            ReportProgress argProgress)
        {
            // Taken before any process starts. Only files with a later write time count as
            // results, so untouched or older files are ignored.
            DateTime startTime = DateTime.Now;
            var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Topaz Labs LLC\Topaz Photo AI");
            // A missing key or value leaves installDir null. exePath is then null, File.Exists
            // returns false, and the PluginException branch runs.
            var installDir = key?.GetValue("InstallDir")?.ToString();
            key?.Dispose();
            var exePath = installDir == null ? null : Path.Combine(installDir, "Topaz Photo AI.exe");
            if (File.Exists(exePath)) {
                Task[] handles =
                    argPluginTask.Files.Select(path => {
                            var tcs = new TaskCompletionSource<int>();
                            // EnableRaisingEvents is needed for Exited to fire. Without it the
                            // TaskCompletionSource never completes and WaitAll hangs. The quotes
                            // keep a path with spaces as one argument.
                            Process process = new Process()
                            {
                                StartInfo = new ProcessStartInfo(exePath, '"' + path + '"'),
                                EnableRaisingEvents = true
                            };
                            process.Exited += (sender, args) =>
                            {
                                // The exit code is stored but never checked later. Success is
                                // judged only by the output files.
                                tcs.SetResult(process.ExitCode);
                                process.Dispose();
                            };
                            process.Start();
                            return tcs.Task;
                        })
                        .ToArray();
                // Blocks the calling thread while all processes run at the same time, until the
                // last one exits.
                Task.WaitAll(handles);
                var results = argPluginTask.Files
                    .Select(path => nonRawExtensions.Contains(Path.GetExtension(path).ToLower()) ? path : Path.ChangeExtension(path, "dng"))
                    .Where(path => File.Exists(path) && File.GetLastWriteTime(path) > startTime)
                    .ToArray();
                // When no file was written after startTime, the result is reported as a
                // cancellation rather than an error.
                return results.Length == 0
                    ? throw new PluginOperationCancelled()
                    : new PluginActionImageResult(results);
            } else {
                throw new PluginException("Cannot open Topaz Photo AI");
            }
        }

        public IDictionary<string, object> GetProcessingSettingsForAction(
            PluginAction argAction)
        {
            return new Dictionary<string, object>
            {
                {
                    ProcessSettings.COProcessFileFormatKey,
                    ProcessSettings.COProcessFileFormat.COProcessFileFormatDNG
                }
            };
        }

        public ProcessingSettingsVisibility GetProcessingSettingsVisibilityForAction(
            PluginAction argAction)
        {
            // The DNG format from the settings above is applied with no settings shown for this
            // action.
            return ProcessingSettingsVisibility.Hidden;
        }
    }

}
