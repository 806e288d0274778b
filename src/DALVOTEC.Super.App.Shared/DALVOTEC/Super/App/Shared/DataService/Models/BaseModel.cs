using System;

namespace DALVOTEC.Super.App.Shared.DataService.Models
{
    /// <summary>
    /// A cached row of a user (refid) and when it was last fetched.
    /// </summary>
    public class BaseModel
    {
        public string refid { get; set; }
        public DateTime RefreshDateTime { get; set; }
    }
}
