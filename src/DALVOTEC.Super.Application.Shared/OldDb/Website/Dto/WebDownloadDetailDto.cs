/*
 * Describes one file entry of a download: file name, modified date, DownloadId, description and an
 * optional SetDefault. The empty constructor leaves every member at its type default, with 0 for
 * the ints and null for the rest.
 */
using System;

namespace DALVOTEC.Super.OldDb.Website.Dto
{
    public class WebDownloadDetailDto
    {
        public int Id { get; set; }

        public string DownloadFile { get; set; }

        public DateTime? ModifiedOn { get; set; }

        public int DownloadId { get; set; }

        public string Description { get; set; }

        public bool? SetDefault { get; set; }

        public WebDownloadDetailDto()
        {
            
        }
    }
}
