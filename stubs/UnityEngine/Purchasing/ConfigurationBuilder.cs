// Stand-in for Unity IAP's ConfigurationBuilder: the products to configure and the stores' configuration.
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> products = new List<ProductDefinition>();
        internal readonly StoreConfiguration configuration = new StoreConfiguration();

        /// <summary>
        /// This stub ignores the module, whereas in Unity IAP the modules supply the stores.
        /// </summary>
        public static ConfigurationBuilder Instance(StandardPurchasingModule module)
        {
            return new ConfigurationBuilder();
        }

        public T Configure<T>()
        {
            return (T)(object)configuration;
        }

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            products.Add(new ProductDefinition(id, type));
            return this;
        }
    }
}
