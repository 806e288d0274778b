/*
 * Bundles, all as strings, the LoginID, RefID, GlobalID and UserID values, two email and two
 * contact values, a leaving date, an active status, and a Message and Description. Each field
 * starts null.
 */
namespace DALVOTEC.Super.OldDB.ERPUsers.Dto
{
    public class ForgetUserCommonDto
    {
        public string LoginID { get; set; }

        public string RefID { get; set; }

        public string FEmail { get; set; }

        public string MEmail { get; set; }

        public string FContact { get; set; }

        public string MContact { get; set; }
        public string GlobalID { get; set; }

        public string UserID { get; set; }

        /// <summary>
        /// LeavingDate is a string, so any parsing or date format is left to the code that reads
        /// it.
        /// </summary>
        public string LeavingDate { get; set; }

        public string ActiveStatus { get; set; }

        public string Message { get; set; }

        public string Description { get; set; }


    }
}
