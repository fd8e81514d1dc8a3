// Stand-in for Unity IAP's ProductCollection: the configured products by id.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
    public class ProductCollection
    {
        readonly Dictionary<string, Product> products;

        internal ProductCollection(IEnumerable<Product> products)
        {
            this.products = products.ToDictionary(p => p.definition.id);
        }

        public Product WithID(string id)
        {
            // Looks up by id only; Unity IAP also falls back to the store-specific id.
            return products.TryGetValue(id, out var product) ? product : null;
        }
    }
}
