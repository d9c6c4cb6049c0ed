/*
 * Keeps a list of pairs that link a related Revit element to an inserted one. The add methods
 * re-create the list if it is null, and Delete removes the first pair whose inserted element has
 * the same UniqueId.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace TordaTra.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;

        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            this.AddItem(item);
            return item;
        }

        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field, so callers can set it to null.
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }

            Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (InsertedElementDataItem item in Items)
                {
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        // Only the first match is removed. Returning at once also stops the
                        // foreach from continuing over the list it just changed, which would
                        // throw.
                        Items.Remove(item);
                        return;
                    }
                }
            }
        }
    }
}
