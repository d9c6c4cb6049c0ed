/*
 * Supplies the list of elements that CollectorUtils returns for a Revit document and the
 * System.Type fixed when the provider is built.
 */
using System;
using System.Collections.Generic;

using Autodesk.Revit.DB;

using TordaTra.Common.ValueProviders.Interfaces;
using TordaTra.ElementUtils;

namespace TordaTra.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        /// <summary>
        /// Set only in the constructor, so every Provide call queries the same type.
        /// </summary>
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }
        public List<Element> Provide(Document doc)
        {
            // The type goes to the helper unchecked.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
