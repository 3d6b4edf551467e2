/*
 * Join row linking one ProductAttributeValue to one ProductProduct, each reached through a foreign
 * key id and its navigation property.
 */
namespace GALREVAN.PIM.Entities;

public class ProductAttributeValueProductProductRel
{
    public int Id { get; set; }
    public int ProductAttributeValueId { get; set; }
    public ProductAttributeValue ProductAttributeValue { get; set; }
    public int ProductProductId { get; set; }
    public ProductProduct ProductProduct { get; set; }
}
