/*
 * Holds a banner record with both a public Id field and a BannerId property, plus name, date,
 * description, image and path, audit stamps, account and session keys, SetDefault and BannerLink.
 * The constructor gives most of these a defined starting value.
 */
using System;

namespace DALVOTEC.Super.OldDb.Website.Dto
{
    public class WebBannerDto
    {
        /// <summary>
        /// Id is a public field rather than a property and is separate from BannerId. It starts at
        /// 0.
        /// </summary>
        public int Id;

        public int BannerId { get; set; }

        public string BannerName { get; set; }

        public DateTime? BannerDate { get; set; }

        public string Description { get; set; }

        public string BannerImage { get; set; }

        public string BannerPath { get; set; }

        public DateTime? CreatedOn { get; set; }

        public int? CreatedBy { get; set; }

        public int? ModifiedBy { get; set; }

        public DateTime? ModifiedOn { get; set; }

        public int MainAccountId { get; set; }

        public int? SessionId { get; set; }

        public bool? SetDefault { get; set; }

        public string BannerLink { get; set; }

        public WebBannerDto()
        {
            // The string members start as empty strings rather than null, except BannerLink, which
            // nothing here sets and which therefore stays null.
            BannerId = 0;
            BannerName = string.Empty;
            BannerImage = string.Empty;
            BannerPath = string.Empty;
            Description = string.Empty;
            BannerDate = null;
            MainAccountId = 0;
            // SessionId and SetDefault are nullable but start at 0 and false rather than null.
            // BannerDate, CreatedOn, CreatedBy, ModifiedBy and ModifiedOn stay null.
            SessionId = 0;
            SetDefault = false;
        }
    }
}
