/*
 * Plain entity with an integer key and a name, nothing else.
 */
namespace GALREVAN.PIM.Entities;

public class ProductAttribute
{
    public int Id { get; set; }
    public string Name { get; set; }
}
