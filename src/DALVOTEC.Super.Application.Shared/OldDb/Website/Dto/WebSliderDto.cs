/*
 * Holds a slider entry in private backing fields behind plain properties. These are id, name, an
 * optional date, image, path, description, a SetDefault flag, MainAccountID, SessionID, LoginID
 * and QFlag. The getters and setters only pass values through. The constructor sets every field,
 * so right after construction SliderDate is the only null member and all five strings are empty.
 */
using System;

namespace DALVOTEC.Super.OldDb.Website.Dto
{
    public class WebSliderDto
    {
        int _SliderID;
        string _SliderName;
        DateTime? _SliderDate;
        string _SliderImage;
        string _SliderPath;
        string _Description;
        /// <summary>
        /// _SetDefault is a plain bool here, while WebBannerDto and WebVideoDto use bool?. Copying
        /// from those types therefore needs a chosen value for null.
        /// </summary>
        bool _SetDefault;
        int _MainAccountID;
        int _SessionID;
        int _LoginID;
        string _QFlag;

        public int SliderID
        {
            get { return _SliderID; }
            set { _SliderID = value; }
        }
        public string SliderName
        {
            get { return _SliderName; }
            set { _SliderName = value; }
        }
        public DateTime? SliderDate
        {
            get { return _SliderDate; }
            set { _SliderDate = value; }
        }

        public string SliderImage
        {
            get { return _SliderImage; }
            set { _SliderImage = value; }
        }
        public string SliderPath
        {
            get { return _SliderPath; }
            set { _SliderPath = value; }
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
        public Int32 MainAccountID
        {
            get { return _MainAccountID; }
            set { _MainAccountID = value; }
        }

        public Int32 SessionID
        {
            get { return _SessionID; }
            set { _SessionID = value; }
        }

        public Int32 LoginID
        {
            get { return _LoginID; }
            set { _LoginID = value; }
        }
        public string QFlag
        {
            get { return _QFlag; }
            set { _QFlag = value; }
        }

        /// <summary>
        /// Each int ends at 0, SetDefault at false and SliderDate at null, which C# would give
        /// anyway. The real effect is on SliderName, SliderImage, SliderPath, Description and
        /// QFlag, which become empty instead of null.
        /// </summary>
        public WebSliderDto()
        {
            SliderID = 0;
            SliderName = string.Empty;
            SliderImage = string.Empty;
            SliderPath = string.Empty;
            Description = string.Empty;
            SliderDate = null;
            MainAccountID = 0;
            SessionID = 0;
            QFlag = string.Empty;
            LoginID = 0;
            SetDefault = false;
        }
    }
}
