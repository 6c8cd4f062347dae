/*
 * Supplies the Id and Title that every settings node shares, and a lookup that finds an Item by Id
 * inside groups, descending at most one ItemsGroup level.
 */
using System;

namespace IxdeVik.Plugin
{
    public abstract class SettingsBase
    {
        public string Title { get; set; }
        public string InformativeText { get; set; } = null;
        public string Id { get; }

        /// <param name="argId">Should be unique. Can not be null or empty.</param>
        protected SettingsBase(string argId, string argTitle)
        {
            // An empty id throws ArgumentNullException as well as a null one; Title is stored
            // unchecked.
            if ( String.IsNullOrEmpty(argId) )
            {
                throw new ArgumentNullException(nameof(argId));
            }
            this.Id = argId;
            this.Title = argTitle;
        }
    }

    public static class SettingsExtensions
    {
        /// <summary>
        /// This extends an array, so a sequence from GetSettings must be turned into an array
        /// first; a null array returns null.
        /// </summary>
        public static Item GetItemById(this ElementsGroup[] argElementsGroups, string argId)
        {
            if (argElementsGroups == null)
            {
                return null;
            }
            foreach( var group in argElementsGroups)
            {
                if (group?.Elements == null)
                {
                    continue;
                }
                foreach (var element in group.Elements)
                {
                    if (element == null)
                    {
                        continue;
                    }
                    switch (element)
                    {
                        // Only ItemsGroup and Item match the switch; an ItemsGroup's own Id is
                        // never compared, only those of its items.
                        case ItemsGroup itemsGroup:
                            if (itemsGroup.Items == null)
                            {
                                continue;
                            }
                            foreach ( var item in itemsGroup.Items )
                            {
                                // Ids are compared with ordinal ==, and the first match in group
                                // order wins, so a later duplicate id is never returned.
                                if ( item.Id == argId )
                                {
                                    return item;
                                }
                            }
                            break;
                        case Item single:
                            if (single.Id == argId)
                            {
                                return single;
                            }
                            break;
                    }
                }
            }
            return null;
        }
    }
}
