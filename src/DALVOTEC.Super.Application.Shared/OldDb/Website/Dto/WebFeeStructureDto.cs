/*
 * Holds a fee structure entry in private backing fields behind plain get and set properties. These
 * are id, name, an optional date, image, path, description, MainAccountID, SessionID, LoginID and
 * QFlag, plus a public SequenceNo field. The properties add no checks, so any value, including
 * null, passes straight through. After construction every string member is empty, every int is 0
 * and WebFeeDate is null.
 */
using System;

namespace DALVOTEC.Super.OldDb.Website.Dto
{
    public class WebFeeStructureDto 
    {

        /// <summary>
        /// The backing fields are private and are read and written only through their matching
        /// properties.
        /// </summary>
        int _WebFeeID;
        string _WebFeeName;
        DateTime? _WebFeeDate;
        string _WebFeeImage;
        string _WebFeePath;
        string _Description;
        int _MainAccountID;
        int _SessionID;
        int _LoginID;
        string _QFlag;

        public int WebFeeID
        {
            get { return _WebFeeID; }
            set { _WebFeeID = value; }
        }
        public string WebFeeName
        {
            get { return _WebFeeName; }
            set { _WebFeeName = value; }
        }
        public DateTime? WebFeeDate
        {
            get { return _WebFeeDate; }
            set { _WebFeeDate = value; }
        }

        public string WebFeeImage
        {
            get { return _WebFeeImage; }
            set { _WebFeeImage = value; }
        }
        public string WebFeePath
        {
            get { return _WebFeePath; }
            set { _WebFeePath = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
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
        /// SequenceNo is a public field whose initializer runs before the constructor body, so it
        /// also starts as an empty string.
        /// </summary>
        public string SequenceNo = String.Empty;

        /// <summary>
        /// The constructor assigns through the properties, which write the same backing fields. The
        /// only change from C#'s own defaults is that the five strings become empty instead of
        /// null.
        /// </summary>
        public WebFeeStructureDto()
        {
            WebFeeID = 0;
            WebFeeName = string.Empty;
            WebFeeImage = string.Empty;
            WebFeePath = string.Empty;
            Description = string.Empty;
            WebFeeDate = null;
            MainAccountID = 0;
            SessionID = 0;
            QFlag = string.Empty;
            LoginID = 0;
        }
    }
}
