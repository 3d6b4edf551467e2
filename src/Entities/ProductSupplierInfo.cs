/*
 * Decimal price tied to one ProductTemplate through its foreign key id.
 */
namespace GALREVAN.PIM.Entities;

public class ProductSupplierInfo
{
    public int Id { get; set; }
    public decimal Price { get; set; }
    public int ProductTemplateId { get; set; }
    public ProductTemplate ProductTemplate { get; set; }
}
