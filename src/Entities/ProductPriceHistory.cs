/*
 * Records a decimal price against one ProductProduct through its foreign key.
 */
namespace GALREVAN.PIM.Entities;

public class ProductPriceHistory
{
    public int Id { get; set; }
    public decimal Price { get; set; }
    public int ProductProductId { get; set; }
    public ProductProduct ProductProduct { get; set; }
}
