/*
 * Defines the settings tree: an ElementsGroup holds Elements, each either an ItemsGroup of Items
 * or a single Item, so items sit at most one group deep. Every node inherits a required Id and a
 * Title from SettingsBase. Concrete Item types carry a settable Value of their own type, while
 * ButtonItem carries none. ListItem mixes ListOption and Separator entries, while MultipleListItem
 * offers only ListOption choices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Windows.Media.Imaging;

namespace IxdeVik.Plugin
{

    public class BoolItem : Item
    {
        public bool Value { get; set; }
 
        public BoolItem(string argId, string argTitle, bool argValue) : base(argId, argTitle)
        {
            Value = argValue;
        }
    }

    /// <summary>
    /// Use for formatness without anything at all - Just to group things - Cannot have a Title
    /// </summary>
    public class ElementsGroup : SettingsBase
    {
        /// <summary>
        /// This is a public field, not a property, so it can be reassigned or set to null after
        /// construction; GetItemById skips a group whose Elements is null.
        /// </summary>
        public IEnumerable<Element> Elements;

        public ElementsGroup(string argId, string argTitle, params Element[] argElements) : base(argId, argTitle)
        {
            // A null array (passed explicitly instead of params) or any null entry throws; zero
            // elements is allowed and gives an empty group.
            if (argElements == null || argElements.Any(item => item == null))
            {
                throw new ArgumentNullException(nameof(argElements));
            }

            // Copy the array content
            this.Elements = argElements.ToArray();
        }
    }

    public abstract class Element : SettingsBase
    {
        protected Element(string argId, string argTitle) : base(argId, argTitle)
        {
        }
    }

    public abstract class Item : Element
    {
        protected Item(string argId, string argTitle) : base(argId, argTitle)
        {
        }
    }

    public class ItemsGroup : Element
    {
        public IEnumerable<Item> Items { get; }

        public ItemsGroup(string argId, string argTitle, params Item[] argItems) : base(argId, argTitle)
        {
            if (argItems == null || argItems.Any(item => item == null))
            {
                throw new ArgumentNullException(nameof(argItems));
            }
            // Unlike ElementsGroup, the array is stored without copying, so later changes to the
            // caller's array appear in Items.
            this.Items = argItems;
        }
    }

    public class ButtonItem : Item
    {
        public ButtonItem(string argId, string argTitle) : base(argId, argTitle)
        { }
    }

    public class FileItem : Item
    {
        public IEnumerable<string> Value { get; set; } = null;
        public bool IsFolderSelector { get; set; } = false;
        public bool AllowsMultipleSelections { get; set; } = false;
        public IEnumerable<string> AllowedFileTypes { get; set; } = null;
        public string InitialDirectory { get; set; } = null;
        public string Placeholder { get; set; } = null;
        public FileItem(string argId, string argTitle) : base(argId, argTitle)
        { }
    }

    public class ListItem : Item
    {
        public IEnumerable<ListEntry> Entries { get; set; } = null;
        /// <summary>
        /// Value is typed as ListOption, so a Separator from Entries can never be the selection.
        /// </summary>
        public ListOption Value { get; set; } = null;

        public ListItem(string argId, string argTitle, IEnumerable<ListEntry> argEntries ) : base(argId, argTitle)
        {
            // The entries are copied into a new list; a null argument leaves Entries null rather
            // than empty.
            Entries = argEntries != null ?
                   argEntries.ToList() :
                   null;
        }
    }

    public class PasswordItem : Item
    {
        public SecureString Value { get; set; } = null;

        public PasswordItem(string argId, string argTitle) : base(argId, argTitle)
        { }
    }

    public class LabelItem : Item
    {
        public string Value { get; set; } = null;
        public LabelItem(string argId, string argTitle) : base(argId, argTitle)
        {}
    }

    public class MultipleListItem : Item
    {
        /// <summary>
        /// Show a search field at the top of the popover
        /// </summary>
        public bool HasSearchField { get; set; } = false;
        /// <summary>
        /// Options is set only in the constructor; Values is settable and starts null.
        /// </summary>
        public IEnumerable<ListOption> Options { get; }
        public IEnumerable<ListOption> Values { get; set; } = null;

        public MultipleListItem(string argId, string argTitle, IEnumerable<ListOption> argOptions) 
            : base(argId, argTitle)
        {
            // This follows the same rule as ItemsGroup: a null sequence or any null option throws,
            // and the sequence is kept as given.
            if (argOptions == null || argOptions.Any(item => item == null))
            {
                throw new ArgumentNullException(nameof(argOptions));
            }
            this.Options = argOptions;
        }
    }

    public class TextItem : Item
    {
        public string Value { get; set; } = null;
        public TextItem(string argId, string argTitle) : base(argId, argTitle)
        { }
    }

    public abstract class ListEntry
    {
        protected ListEntry() { }
    }

    public class ListOption : ListEntry
    {
        /// <summary>
        /// An icon in 24x24pt - Bitmaps larger than that will be scaled down.
        /// It is optional and as well as Title and description can be left as null.
        /// </summary>
        public BitmapSource Image { get; set; }

        /// <summary>
        /// Display name.
        /// </summary>
        public string Title { get; set; }
         
        /// <summary>
        /// Unique id.
        /// </summary>
        public string Id { get; }

        /// <remarks>
        /// Must have a unique id.
        /// </remarks>
        public ListOption(string argId, string argTitle)
        {
            // An empty id throws ArgumentNullException too, not only a null one; Title may be
            // null.
            if ( String.IsNullOrEmpty(argId) )
            {
                throw new ArgumentNullException(nameof(argId));
            }

            Id = argId;
            this.Title = argTitle;
        }
    }

    public class Separator : ListEntry
    {
        /// <summary>
        /// Separator has no members beyond the base constructor and is one of the two ListEntry
        /// kinds.
        /// </summary>
        public Separator() : base() { }
    }
}
