/*
 * Named unit linked to one UomCategory by its foreign key id.
 */
namespace GALREVAN.PIM.Entities;

public class UomUom
{
    public int Id { get; set; }
    public string Name { get; set; }
    public int UomCategoryId { get; set; }
    public UomCategory UomCategory { get; set; }
}
