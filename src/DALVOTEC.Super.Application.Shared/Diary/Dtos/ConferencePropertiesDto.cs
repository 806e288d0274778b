/*
 * Conference settings for a calendar: an entity tag and the list of allowed conference solution
 * types.
 */
using DALVOTEC.Super.Diary.Enums;
using System.Collections.Generic;

namespace DALVOTEC.Super.Diary.Dtos
{
    public class ConferencePropertiesDto
    {
        public string ETag { get; set; }

        public ICollection<AllowedConferenceSolutionType> AllowedConferenceSolutionTypes { get; set; }
    }
}
