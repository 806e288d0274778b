/*
 * Carries recent web log lines as text; the list is not initialized here, so it is null until set.
 */
using System.Collections.Generic;

namespace DALVOTEC.Super.Logging.Dto
{
    public class GetLatestWebLogsOutput
    {
        public List<string> LatestWebLogLines { get; set; }
    }
}
