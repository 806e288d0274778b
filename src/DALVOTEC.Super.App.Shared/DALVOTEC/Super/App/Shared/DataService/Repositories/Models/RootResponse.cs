namespace DALVOTEC.Super.App.Shared.DataService.Repositories.Models
{
    /// <summary>
    /// The portal's answer envelope. UnAuthorizedRequest is true when the bearer token was missing
    /// or has expired.
    /// </summary>
    public class RootResponse<T>
    {
        public bool Success { get; set; }
        public T Result { get; set; }
        public bool UnAuthorizedRequest { get; set; }
    }
}
