/*
 * Entity Framework Core session that exposes the product catalogue, attribute, supplier,
 * price-list, tax, price-history and unit-of-measure entities as queryable, trackable sets, with
 * its database provider and connection supplied entirely from outside.
 */
using Microsoft.EntityFrameworkCore;
using GALREVAN.PIM.Entities;

namespace GALREVAN.PIM.DB
{
    public class DataContext : DbContext
    {
        /// <summary>
        /// All configuration comes from the caller's options, which the base class applies; nothing
        /// is configured here.
        /// </summary>
        public DataContext(DbContextOptions<DataContext> options) : base(options)
        {
        }

        /// <summary>
        /// The sets are virtual so a subclass or test double can override them.
        /// </summary>
        public virtual DbSet<ProductCategory> ProductCategories { get; set; }
        public virtual DbSet<ProductTemplate> ProductTemplates { get; set; }
        public virtual DbSet<ProductProduct> ProductProducts { get; set; }

        public virtual DbSet<ProductAttribute> ProductAttribute { get; set; }
        public virtual DbSet<ProductAttributeValue> ProductAttributeValue { get; set; }
        public virtual DbSet<ProductAttributeValueProductProductRel> ProductAttributeValueProductProductRel { get; set; }

        public virtual DbSet<ProductSupplierTaxesRel> ProductSupplierTaxesRel { get; set; }
        public virtual DbSet<ProductSupplierInfo> ProductSupplierInfo { get; set; }

        public virtual DbSet<ProductPriceListItem> ProductPriceListItem { get; set; }

        public virtual DbSet<ProductPriceList> ProductPriceList { get; set; }

        public virtual DbSet<ProductTaxesRel> ProductTaxesRel { get; set; }

        public virtual DbSet<ProductPriceHistory> ProductPriceHistory { get; set; }
        public virtual DbSet<UomCategory> UomCategories { get; set; }
        public virtual DbSet<UomUom> UomUoms { get; set; }
    }
}
