/*
 * Identifies an owner by its integer id alone.
 */
namespace CALRANIX.Data.Dto;
public class OwnerDto
{
    public int Id { get; set; }
}
