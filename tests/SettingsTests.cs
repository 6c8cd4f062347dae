/*
 * Checks that GetItemById searches a set of element groups, including items nested one level down
 * inside an ItemsGroup. It returns null for an unknown id and for a null array. It also checks
 * that group and list constructors refuse any null element, and that item and option constructors
 * refuse an empty id.
 */
using System;
using IxdeVik.Plugin;
using Xunit;

namespace IxdeVik.Plugin.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void GetItemByIdFindsItemsInGroupsAndItemsGroups()
        {
            var label = new LabelItem("label", "Label");
            var text = new TextItem("text", "Text");
            // The second group holds no item directly, only an ItemsGroup, so finding "text" means
            // the lookup has to descend into nested groups.
            var groups = new[]
            {
                new ElementsGroup("first", null, label),
                new ElementsGroup("second", null, new ItemsGroup("inner", null, new BoolItem("bool", "Bool", true), text))
            };

            Assert.Same(label, groups.GetItemById("label"));
            Assert.Same(text, groups.GetItemById("text"));
            Assert.Null(groups.GetItemById("unknown"));
            // It is called on a null array without throwing, so the lookup must handle a missing
            // collection itself.
            Assert.Null(((ElementsGroup[])null).GetItemById("label"));
        }

        [Fact]
        public void NullElementsAndEmptyIdsAreRefused()
        {
            // The null comes after a valid label, so each element in the list is checked, not only
            // the first.
            Assert.Throws<ArgumentNullException>(() => new ElementsGroup("group", null, new LabelItem("label", null), null));
            Assert.Throws<ArgumentNullException>(() => new ItemsGroup("group", null, (Item)null));
            Assert.Throws<ArgumentNullException>(() => new MultipleListItem("list", null, new[] { new ListOption("a", "A"), null }));
            Assert.Throws<ArgumentNullException>(() => new TextItem("", "Text"));
            Assert.Throws<ArgumentNullException>(() => new ListOption("", "A"));
        }
    }
}
