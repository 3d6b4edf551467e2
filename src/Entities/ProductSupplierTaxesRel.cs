/*
 * Pairs a bare TaxId, which has no navigation property, with one ProductTemplate.
 */
namespace GALREVAN.PIM.Entities;

public class ProductSupplierTaxesRel
{
    public int Id { get; set; }
    public int TaxId { get; set; }
    public int ProductTemplateId { get; set; }
    public ProductTemplate ProductTemplate { get; set; }
}
