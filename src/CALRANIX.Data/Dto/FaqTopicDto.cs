/*
 * Names an FAQ topic and ties it to its group by integer id.
 */
namespace CALRANIX.Data.Dto;

public class FaqTopicDto
{
    public int Id { get; set; }

    public int GroupId { get; set; }

    public string Name { get; set; }
}
