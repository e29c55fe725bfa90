/*
 * Orders item rows by phase and, within equal phases, by item, for use as a non-generic comparer;
 * anything that is not an item row sorts first.
 */
using System;
using System.Collections;

namespace Sage.EstBusinessObjects
{
    /// <summary>
    /// Used to sort item information by phase and item information.
    /// </summary>
    public class ItemSorter : IComparer
    {
        public ItemSorter() { }

        public int Compare(Object x, Object y)
        {
            // A null or non-item argument becomes null here, so both count as the same smallest
            // value.
            Pei.PeiItemDataTable.ItemRow itemx = x as Pei.PeiItemDataTable.ItemRow;
            Pei.PeiItemDataTable.ItemRow itemy = y as Pei.PeiItemDataTable.ItemRow;

            if (itemx == null && itemy == null)
                return 0;

            if (itemx == null && itemy != null)
                return -1;

            else if (itemx != null && itemy == null)
                return 1;

            // The phase comparison is culture-sensitive; when phases tie, the item decides, so
            // with both phases "A", items "2" and "1" give a positive result.
            if (String.Compare(itemx.Phase, itemy.Phase) < 0)
                return -1;
            else if (String.Compare(itemx.Phase, itemy.Phase) > 0)
                return 1;
            else
                return String.Compare(itemx.Item, itemy.Item);
        }
    }
}
