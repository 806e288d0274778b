/*
 * Holds an album header (name, date, description, audit stamps, MainAccountId, SessionId,
 * ImagePath) that owns a collection of WebAlbumImageDto entries.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.OldDb.Website.Dto
{
    public class WebAlbumDto
    {
        public int Id { get; set; }

        public string AlbumName { get; set; }

        public DateTime? AlbumDate { get; set; }

        public string Description { get; set; }

        public DateTime? CreatedOn { get; set; }

        public int? CreatedBy { get; set; }

        public int? ModifiedBy { get; set; }

        public DateTime? ModifiedOn { get; set; }

        public int MainAccountId { get; set; }

        public int? SessionId { get; set; }

        public string ImagePath { get; set; }

        public ICollection<WebAlbumImageDto> WebAlbumImages { get; set; }

        public WebAlbumDto()
        {
            // The image collection starts as an empty List, so images can be added at once. The
            // public setter still lets a caller or deserializer replace it, even with null.
            WebAlbumImages = new List<WebAlbumImageDto>();
        }
    }
}
