using System;
using System.Collections.Generic;
using System.Linq;

namespace IxdeVik.Plugin
{
    /// <summary>
    /// Has only a parameterless constructor, so it carries no message; the exception type itself
    /// signals the cancellation.
    /// </summary>
    public class PluginOperationCancelled : Exception
    {
        public PluginOperationCancelled(){}
    }

    public class PluginException : Exception
    {
        public PluginException(string argMessage) : base(argMessage){ }
    }



    /// <summary>
    /// Base for the results returned by the Start...Task methods. The protected constructor means
    /// only derived result types can be created.
    /// </summary>
    public abstract class PluginActionResult
    {
        /// <summary>
        /// Do not show any notification when the task is completed.
        /// This is useful for instace when the plugin wants to show a notification by its own.
        /// </summary>
        public bool SupressNotifications { get; set; }

        protected PluginActionResult() { }
    }

    public class PluginActionImageResult : PluginActionResult
    {
        /// <summary>
        /// Paths to new files
        /// </summary>
        public IEnumerable<string> Images { get; }  // paths to new files

        /// <summary>
        /// Images holds the params array as passed. Calling with no arguments gives an empty
        /// sequence, while passing null explicitly leaves Images null.
        /// </summary>
        public PluginActionImageResult(params string[] argListOfImagesPaths) : base()
        {
            this.Images = argListOfImagesPaths;
        }
    }

    public class PluginActionOpenWithResult : PluginActionResult
    {
        /// <summary>
        /// Let Phocus know that results are being uploaded.
        /// </summary>
        public bool Status { get; }

        /// <summary>
        /// Status defaults to true, so a result created without arguments reports success.
        /// </summary>
        public PluginActionOpenWithResult(bool argStatus = true) : base()
        {
            Status = argStatus;
        }
    }

    /// <summary>
    /// Used by ValidateSettings().
    /// </summary>
    public class ValidationResult
    {
        /// <summary>
        /// Due this value is nullable the error key must match the element id of the settings that are
        /// wrong.
        /// </summary>
        public Dictionary<string, string> Errors; // Empty or null means no error

        /// <summary>
        /// Both constructors replace a null dictionary with an empty one, so this only throws if
        /// the public Errors field is later set to null.
        /// </summary>
        public bool HasErrors { get { return this.Errors.Any(); } }

        /// <summary>
        /// Result with custom errors
        /// </summary>
        /// <param name="argErrors">Errors dictionary</param>
        public ValidationResult(Dictionary<string, string> argErrors)
        {
            if (argErrors == null)
            {
                this.Errors = new Dictionary<string, string>();
            }
            else
            {
                this.Errors = argErrors;
            }
        }

        /// <summary>
        /// Empty result. Successful validation.
        /// </summary>
        public ValidationResult()
        {
            this.Errors = new Dictionary<string, string>();
        }
    
        /// <param name="argKey">This is an id of the element</param>
        /// <param name="argErrorDescription">This is the displayed description of the error.</param>
        public bool AddError(string argKey, string argErrorDescription)
        {
            // The first error for a key wins. A second one for the same key is dropped and false
            // is returned instead of the exception Dictionary.Add would throw.
            if( this.Errors.ContainsKey(argKey) )
            {
                return false;
            }
            this.Errors.Add(argKey, argErrorDescription);
            return true;
        }
    }

    public class PluginActionPublishResult : PluginActionResult
    {
        /// <summary>
        /// Pass an URL to be opened by Phocus after the publish is completed in an external Browser.
        /// Can be left null.
        /// </summary>
        public Uri Uri { get; }

        /// <summary>
        /// Pass a message to be displayed after the upload is completed. 
        /// This string is appended to a general message - The upload is completed.
        /// Can be left null.
        /// </summary>
        public string Message { get; }

        /// <summary>
        /// Message stays null with this constructor.
        /// </summary>
        public PluginActionPublishResult(Uri argUri) : base()
        {
            this.Uri = argUri;
        }
        public PluginActionPublishResult(Uri argUri, string argMessage) : base()
        {
            this.Uri = argUri;
            this.Message = argMessage;
        }
    }
}
