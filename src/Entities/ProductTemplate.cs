/*
 * Named entity tied to one ProductCategory; the non-nullable int key makes that link required.
 */
namespace GALREVAN.PIM.Entities;

public class ProductTemplate
{
    public int Id { get; set; }
    public string Name { get; set; }
    public int ProductCategoryId { get; set; }
    public ProductCategory ProductCategory { get; set; }
}
