/*
 * Named value linked to one ProductAttribute by its foreign key id.
 */
namespace GALREVAN.PIM.Entities;

public class ProductAttributeValue
{
    public int Id { get; set; }
    public string Name { get; set; }
    public int ProductAttributeId { get; set; }
    public ProductAttribute ProductAttribute { get; set; }
}
