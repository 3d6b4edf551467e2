/*
 * Plain entity with just an integer key and a name.
 */
namespace GALREVAN.PIM.Entities;

public class ProductPriceList
{
    public int Id { get; set; }
    public string Name { get; set; }
}
