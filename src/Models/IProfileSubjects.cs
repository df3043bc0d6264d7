/*
 * Declares a profile's subjects as a settable sequence of ProfileSubject items.
 */
using System.Collections.Generic;

namespace CALRANIX.Data.Models;

public interface IProfileSubjects
{
    IEnumerable<ProfileSubject> Subjects { get; set; }
}
