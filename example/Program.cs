/*
 * Demonstrates the PIM schema end to end. It applies every migration to the database named by the
 * first argument or a local default, and stores one shirt in two colours through
 * PIMServiceDbContext. It then reads the colour names back through a separate DataContext and
 * migrates down to target "0", reverting every migration.
 */
using GALREVAN.PIM.DB;
using GALREVAN.PIM.Entities;
using Microsoft.EntityFrameworkCore;

var settings = new PIMDBSettings { ConnectionString =
    args.FirstOrDefault() ?? "Host=localhost;Username=postgres;Password=postgres;Database=pim" };
using var db = new PIMServiceDbContext(new DbContextOptionsBuilder<PIMServiceDbContext>().UseNpgsql(settings.ConnectionString).Options);
db.Database.Migrate();
Console.WriteLine("InitDB applied");

var shirt = new ProductTemplate { Name = "Shirt", ProductCategory = new() { Name = "Clothes" } };
var colour = new ProductAttribute { Name = "Colour" };
// Each pass makes a new ProductProduct but reuses shirt and colour, so one template and one
// attribute are stored for the two variants.
foreach (var name in new[] { "Red", "Blue" })
    db.Add(new ProductAttributeValueProductProductRel { ProductProduct = new() { ProductTemplate = shirt },
        ProductAttributeValue = new() { Name = name, ProductAttribute = colour } });
db.SaveChanges();
Console.WriteLine("Stored a shirt in two colours");

using var read = new DataContext(new DbContextOptionsBuilder<DataContext>().UseNpgsql(settings.ConnectionString).Options);
foreach (var name in read.ProductAttributeValueProductProductRel.Select(r => r.ProductAttributeValue.Name).ToList())
    Console.WriteLine("Read back a variant in " + name);

db.Database.Migrate("0");
Console.WriteLine("InitDB rolled back");
