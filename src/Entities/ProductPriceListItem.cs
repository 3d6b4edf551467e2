/*
 * Decimal price belonging to one ProductPriceList through its foreign key id.
 */
namespace GALREVAN.PIM.Entities;

public class ProductPriceListItem
{
    public int Id { get; set; }
    public decimal Price { get; set; }
    public int ProductPriceListId { get; set; }
    public ProductPriceList ProductPriceList { get; set; }
}
