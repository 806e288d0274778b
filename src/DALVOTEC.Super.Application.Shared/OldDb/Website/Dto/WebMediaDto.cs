/*
 * Holds a media record with a public Id field and a MediaId property, plus name, date,
 * description, image and path, audit stamps, and account and session keys. The empty constructor
 * leaves each member at its type default, so the strings start null. In WebBannerDto, by contrast,
 * the constructor starts most strings as empty.
 */
using System;

namespace DALVOTEC.Super.OldDb.Website.Dto
{
    public class WebMediaDto
    {
        public int Id;

        public int MediaId { get; set; }

        public string MediaName { get; set; }

        public DateTime? MediaDate { get; set; }

        public string Description { get; set; }

        public string MediaImage { get; set; }

        public string MediaPath { get; set; }

        public DateTime? CreatedOn { get; set; }

        public int? CreatedBy { get; set; }

        public int? ModifiedBy { get; set; }

        public DateTime? ModifiedOn { get; set; }

        public int MainAccountId { get; set; }

        public int? SessionId { get; set; }

        public WebMediaDto()
        {
          
        }
    }
}
