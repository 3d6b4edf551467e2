/*
 * Integration tests against a live PostgreSQL database named by the PIM_DB environment variable or
 * a local default. The constructor gives each test a freshly built schema. Tests write through
 * PIMServiceDbContext and check results through that context or through a separate DataContext on
 * the same connection string, so both contexts' mappings are tested against one migrated schema.
 */
using System;
using System.Linq;
using GALREVAN.PIM.DB;
using GALREVAN.PIM.Entities;
using Microsoft.EntityFrameworkCore;
using Xunit;

public class CatalogueTests
{
    static readonly PIMDBSettings Settings = new() { ConnectionString =
        Environment.GetEnvironmentVariable("PIM_DB") ?? "Host=localhost;Username=postgres;Password=postgres;Database=pim_test" };

    static DbContextOptions<T> Options<T>() where T : DbContext =>
        new DbContextOptionsBuilder<T>().UseNpgsql(Settings.ConnectionString).Options;

    readonly PIMServiceDbContext db = new(Options<PIMServiceDbContext>());

    /// <summary>
    /// xUnit builds a new instance for every test, so dropping and re-migrating here starts each
    /// test from an empty database with every migration applied.
    /// </summary>
    public CatalogueTests()
    {
        db.Database.EnsureDeleted();
        db.Database.Migrate();
    }

    // One row in every set, joined as the catalogue joins them.
    void StoreCatalogue()
    {
        var template = new ProductTemplate { Name = "Shirt", ProductCategory = new() { Name = "Clothes" } };
        var product = new ProductProduct { ProductTemplate = template };
        // Template and product are shared instances, so EF inserts each only once and every set
        // ends with exactly one row.
        db.AddRange(
            new ProductAttributeValueProductProductRel { ProductProduct = product,
                ProductAttributeValue = new() { Name = "Red", ProductAttribute = new() { Name = "Colour" } } },
            new ProductSupplierInfo { Price = 4.5m, ProductTemplate = template },
            new ProductSupplierTaxesRel { TaxId = 7, ProductTemplate = template },
            new ProductTaxesRel { TaxId = 8, ProductTemplate = template },
            new ProductPriceListItem { Price = 9.5m, ProductPriceList = new() { Name = "Retail" } },
            new ProductPriceHistory { Price = 9m, ProductProduct = product },
            new UomUom { Name = "Piece", UomCategory = new() { Name = "Unit" } });
        db.SaveChanges();
    }

    [Fact]
    public void StoredRowsReadBackThroughDataContext()
    {
        StoreCatalogue();
        using var read = new DataContext(Options<DataContext>());
        // Single() reads every mapped column, so each set must match its table.
        IQueryable<object>[] sets = { read.ProductCategories, read.ProductTemplates, read.ProductProducts,
            read.ProductAttribute, read.ProductAttributeValue, read.ProductAttributeValueProductProductRel,
            read.ProductSupplierTaxesRel, read.ProductSupplierInfo, read.ProductPriceListItem, read.ProductPriceList,
            read.ProductTaxesRel, read.ProductPriceHistory, read.UomCategories, read.UomUoms };
        // Fourteen sets, each expected to hold exactly the one row StoreCatalogue wrote.
        Assert.All(sets, set => Assert.Single(set));
        Assert.Equal("Colour Clothes", read.ProductAttributeValueProductProductRel.Select(r =>
            r.ProductAttributeValue.ProductAttribute.Name + " " + r.ProductProduct.ProductTemplate.ProductCategory.Name).Single());
    }

    [Fact]
    public void DownDropsTablesHoldingRowsAndUpRestoresThem()
    {
        StoreCatalogue();
        db.Database.Migrate("0");
        // SqlQuery over a scalar type reads a column named Value, hence the alias; the history
        // table is excluded because rolling back keeps it.
        Assert.Empty(db.Database.SqlQuery<string>(
            $"SELECT tablename AS \"Value\" FROM pg_tables WHERE schemaname = 'public' AND tablename <> '__EFMigrationsHistory'"));
        db.Database.Migrate();
        Assert.Empty(db.UomUoms);
    }

    [Fact]
    public void ProductOfMissingTemplateIsRefused()
    {
        // The freshly emptied database holds no template, so id 999 refers to nothing.
        db.ProductProducts.Add(new ProductProduct { ProductTemplateId = 999 });
        Assert.Throws<DbUpdateException>(() => db.SaveChanges());
    }
}
