using System.Collections.Generic;
using DALVOTEC.Super.PaymentGateway.Dtos;

namespace DALVOTEC.Super.App.Shared.DataService.Models.PaymentGateway
{
    /// <summary>
    /// A fee payment request: who pays (RefId, SchoolId, SessionId) and the semesters paid.
    /// </summary>
    public class PGRequestDto
    {
        public string RefId { get; set; }
        public string SchoolCode { get; set; }
        public string SessionId { get; set; }
        public string Token { get; set; }
        public string Discriminator { get; set; }
        public string MobileNo { get; set; }
        public string SchoolId { get; set; }
        public List<PGRequestFee> feepostdata { get; set; }
    }
}
