/*
 * Holds a video gallery entry built on RowTransaction, with private backing fields behind plain
 * properties for date, a nullable VideoID, name, description, SetDefault, image, path and
 * SessionID. The constructor leaves VideoDate null and sets VideoID to 0 rather than null. It also
 * empties the four strings and sets SessionID to 0 and SetDefault to false.
 */
using System;

namespace DALVOTEC.Super.OldDb.Website.Dto
{
    public class WebVideoGalleryDto : RowTransaction
    {
        /// <summary>
        /// _VideoID is int?, so it can be set to null later even though the constructor starts it
        /// at 0.
        /// </summary>
        int? _VideoID;
        string _VideoName;
        string _Description;
        string _VideoImage;
        string _VideoPath;
        bool _SetDefault;
        DateTime? _VideoDate;
        int _SessionID;

        public DateTime? VideoDate
        {
            get { return _VideoDate; }
            set { _VideoDate = value; }
        }

        public int? VideoID
        {
            get { return _VideoID; }
            set { _VideoID = value; }
        }
        public string VideoName
        {
            get { return _VideoName; }
            set { _VideoName = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        public bool SetDefault
        {
            get { return _SetDefault; }
            set { _SetDefault = value; }
        }

        public string VideoImage
        {
            get { return _VideoImage; }
            set { _VideoImage = value; }
        }
        public string VideoPath
        {
            get { return _VideoPath; }
            set { _VideoPath = value; }
        }
        public Int32 SessionID
        {
            get { return _SessionID; }
            set { _SessionID = value; }
        }
       
        public WebVideoGalleryDto()
        {
            VideoDate = null;
            VideoID = 0;
            // The chained assignment runs right to left. VideoPath receives string.Empty first,
            // and that assigned value then passes to Description, VideoImage and VideoName, so all
            // four end up empty.
            VideoName = VideoImage = Description = VideoPath = string.Empty;            
            SessionID = 0;
            SetDefault = false;
        }
    }
}
