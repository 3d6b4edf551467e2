/*
 * Exposes the product, pricing, supplier, tax and unit-of-measure tables to Entity Framework Core
 * as sets that can be queried and tracked. The context is configured only through the options
 * passed to its constructor.
 */
using Microsoft.EntityFrameworkCore;
using GALREVAN.PIM.Entities;

namespace GALREVAN.PIM.DB;

public class PIMServiceDbContext : DbContext
{
    /// <summary>
    /// Takes its provider and connection from the options, which are typed to this context so they
    /// can be registered for it alone.
    /// </summary>
    public PIMServiceDbContext(DbContextOptions<PIMServiceDbContext> options)
        : base(options)
    {
    }

    /// <summary>
    /// EF Core assigns each set when the context is built, and virtual lets mocking libraries
    /// override them.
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
