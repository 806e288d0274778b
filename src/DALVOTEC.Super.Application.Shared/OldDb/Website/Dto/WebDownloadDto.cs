/*
 * Holds a download header (name, date, description, audit stamps, account and session keys) that
 * owns a collection of WebDownloadDetailDto file entries.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.OldDb.Website.Dto
{
    public class WebDownloadDto
    {
        public int Id { get; set; }

        public string DownloadName { get; set; }

        public DateTime? DownloadDate { get; set; }

        public string Description { get; set; }

        public DateTime? CreatedOn { get; set; }

        public int? CreatedBy { get; set; }

        public int? ModifiedBy { get; set; }

        public DateTime? ModifiedOn { get; set; }

        public int MainAccountId { get; set; }

        public int? SessionId { get; set; }

        public ICollection<WebDownloadDetailDto> WebDownloadDetails { get; set; }

        public WebDownloadDto()
        {
            // The details collection starts as an empty List, so entries can be added without a
            // null check unless the collection is later replaced.
            WebDownloadDetails = new List<WebDownloadDetailDto>();
        }
    }
}
