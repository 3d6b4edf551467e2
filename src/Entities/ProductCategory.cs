/*
 * Plain entity holding only an integer key and a name.
 */
namespace GALREVAN.PIM.Entities;

public class ProductCategory
{
    public int Id { get; set; }
    public string Name { get; set; }
}
