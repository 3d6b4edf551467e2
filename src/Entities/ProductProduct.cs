/*
 * Entity whose only data is a link to one ProductTemplate.
 */
namespace GALREVAN.PIM.Entities;

public class ProductProduct
{
    public int Id { get; set; }
    public int ProductTemplateId { get; set; }
    public ProductTemplate ProductTemplate { get; set; }
}
