/*
 * Plain entity carrying only an integer key and a name.
 */
namespace GALREVAN.PIM.Entities;

public class UomCategory
{
    public int Id { get; set; }
    public string Name { get; set; }
}
