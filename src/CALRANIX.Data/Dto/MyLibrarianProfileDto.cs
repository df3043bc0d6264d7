/*
 * Holds a librarian's email, a participation flag, and string lists of subjects, languages and
 * backgrounds.
 */
using System.Collections.Generic;

namespace CALRANIX.Data.Dto;
public class MyLibrarianProfileDto
{
    public string Email { get; set; }

    public bool IsMyLibrarianParticipant { get; set; }

    public IEnumerable<string> Subjects { get; set; }

    public IEnumerable<string> Languages { get; set; }

    public IEnumerable<string> Backgrounds { get; set; }
}
