/*
 * Declares a profile's MyLibrarian participation flag with its lists of backgrounds and languages.
 */
using System.Collections.Generic;

namespace CALRANIX.Data.Models;

public interface IMyLibrarianProfile
{
    bool IsMyLibrarianParticipant { get; set; }
    IEnumerable<string> Backgrounds { get; set; }
    IEnumerable<string> Languages { get; set; }
}
