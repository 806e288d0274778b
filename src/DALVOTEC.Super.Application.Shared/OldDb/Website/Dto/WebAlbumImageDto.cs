/*
 * Describes one album image: name, date, AlbumId, description, an optional SetDefault flag and
 * AttchmentUrl.
 */
using System;

namespace DALVOTEC.Super.OldDb.Website.Dto
{
    public class WebAlbumImageDto
    {
        public int Id { get; set; }

        public string ImageName { get; set; }

        public DateTime? ImageDate { get; set; }

        public int AlbumId { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// SetDefault is bool?, so null is a third state beside true and false.
        /// </summary>
        public bool? SetDefault { get; set; }

        public string AttchmentUrl { get; set; }
      
    }
}
