/*
 * Holds a video record with a public Id field and a VideoId property, plus name, date,
 * description, image and path, audit stamps, account and session keys, and a nullable Setdefault.
 * There is no constructor, so every member starts at its type default.
 */
using System;

namespace DALVOTEC.Super.OldDb.Website.Dto
{
   public class WebVideoDto
    {
        public int Id;

        public int VideoId { get; set; }

        public string VideoName { get; set; }

        public DateTime? VideoDate { get; set; }

        public string Description { get; set; }

        public string VideoImage { get; set; }

        public string VideoPath { get; set; }

        public DateTime? CreatedOn { get; set; }

        public int? CreatedBy { get; set; }

        public int? ModifiedBy { get; set; }

        public DateTime? ModifiedOn { get; set; }

        public int MainAccountId { get; set; }

        public int? SessionId { get; set; }

        /// <summary>
        /// Setdefault here has a lower-case d and is bool?, whereas WebVideoGalleryDto has a plain
        /// bool SetDefault.
        /// </summary>
        public bool? Setdefault { get; set; }
    }
}
