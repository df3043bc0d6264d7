/*
 * A profile that extends BasicProfile with a participation flag, backgrounds, languages and
 * subjects. These collections default to empty sequences, so a profile built or deserialized
 * without them can be enumerated without null checks.
 */
using System.Collections.Generic;
using System.Linq;

namespace CALRANIX.Data.Models;

public class ProfileImage
{
    public bool Show { get; set; }
    public string Url { get; set; }
}

public class ProfileSubject
{
    public int Id { get; set; }
    public string Name { get; set; }
}

public class MyLibrarianProfile : BasicProfile, IMyLibrarianProfile, IProfileSubjects
{
    public bool IsMyLibrarianParticipant { get; set; }

    public IEnumerable<string> Backgrounds { get; set; } = Enumerable.Empty<string>();
    public IEnumerable<string> Languages { get; set; } = Enumerable.Empty<string>();

    public IEnumerable<ProfileSubject> Subjects { get; set; } = Enumerable.Empty<ProfileSubject>();
}
