/*
 * Holds a profile's email address and its profile image.
 */
namespace CALRANIX.Data.Models;

public class BasicProfile
{
    public string Email { get; set; }
    public ProfileImage Image { get; set; }
}
