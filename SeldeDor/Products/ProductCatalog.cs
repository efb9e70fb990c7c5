/*
 * Keeps an in-memory list of golf products that callers can clear, append to, and read through
 * Products.
 */
using System.Collections.Generic;

namespace SeldeDor.Products
{
    sealed class ProductCatalog
    {
        public List<GolfProduct> Products { get; } = new List<GolfProduct>();

        internal void ClearList()
        {
            Products.Clear();
        }

        internal void AddGolfProduct(GolfProduct product)
        {
            Products.Add(product);
        }
    }
}
