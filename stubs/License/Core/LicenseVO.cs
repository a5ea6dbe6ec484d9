// Stand-in for the licence value objects of the maker's licence library (Jalrirel.License.Core): what a licence holds.
using System;
using System.Collections.Generic;

namespace Jalrirel.License.Core
{
    /// <summary>
    /// A licence: its code and the products it covers.
    /// </summary>
    public class LicenseVO
    {
        public string LicenseCode { get; set; }
        public List<ProductVO> Products { get; set; }

        public LicenseVO()
        {
            LicenseCode = string.Empty;
            Products = new List<ProductVO>();
        }

        /// <summary>
        /// The licence's entry for the product, or null when it does not cover it.
        /// </summary>
        public ProductVO GetProduct(ProductTypes productType)
        {
            return Products.Find(p => p.ProductType == productType);
        }
    }

    /// <summary>
    /// One product of a licence: until when it may be used, on which machines.
    /// </summary>
    public class ProductVO
    {
        public ProductTypes ProductType { get; set; }
        public DateTime UseExpirationDate { get; set; }
        public List<HardwareVO> Hardware { get; set; }

        public ProductVO()
        {
            Hardware = new List<HardwareVO>();
        }
    }

    /// <summary>
    /// A machine a product is locked to, by the MAC address of one of its network interfaces.
    /// </summary>
    public class HardwareVO
    {
        public string MacAddress { get; set; }
    }
}
