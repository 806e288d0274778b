using System;


namespace DALVOTEC.Super.OldDb
{
    /// <summary>
    /// Summary description for RowTransaction.
    /// </summary>
    [Serializable()]
    public abstract class RowTransaction : ModelMessages
    {

        /// <summary>
        /// The fields are private and the class is Serializable, so renaming them changes
        /// serialized data.
        /// </summary>
        private int _mainAccountID;

        private DateTime _createdOn;

        private long _createdBy;

        private DateTime _modifiedOn;

        private long _modifiedBy;

        /// <summary>
        /// A one-letter flag.
        /// </summary>
        private string _qFlag;

        private long _LoginID;

        private long _TStamp;

       /// <summary>
       /// Left at zero by both constructors.
       /// </summary>
       private int _FYID;


        /// <summary>
        /// initialize  object of RowTransaction
        /// </summary>

        public RowTransaction()
        {
            // The defaults are zero ids and 1 January 1900 for both dates. Code reading these can
            // treat that date as never set.
            _createdBy = 0;
            _createdOn = new DateTime(1900, 1, 1);
            _modifiedBy = 0;
            _modifiedOn = new DateTime(1900, 1, 1);
            // The default flag is "I".
            _qFlag = "I";
            _LoginID = 0;
            _TStamp = 0;
        }

        /// <summary>
        /// Summary description for RowTransaction.
        /// </summary>
        /// <param name="RT"></param>

        public RowTransaction(RowTransaction RT)
        {
            // Copies the audit fields from RT. RT must not be null, or the reads throw.
            _createdBy = RT.CreatedBy;
            _createdOn = RT.CreatedOn;
            _modifiedBy = RT.ModifiedBy;
            _modifiedOn = RT.ModifiedOn;
            _qFlag = RT.QFlag;
            // Reads RT's private fields directly. That is allowed within the same class.
            _LoginID = RT._LoginID;
            _TStamp = RT._TStamp;
        }
    

        /// <summary>
        /// This property is used to get and set the value of MainAccountID
        /// </summary>
        public int MainAccountID
        {
            get
            {
                // A plain accessor with no checks.
                return _mainAccountID;
            }
            set
            {
                _mainAccountID = value;
            }
        }

        /// <summary>
        /// This property is used to get and set the value of FYID
        /// </summary>
        public int FYID
        {
            get
            {
                return _FYID;
            }
            set
            {
                _FYID = value;
            }
        }



        /// <summary>
        /// This property is used to get and set the value of Created by
        /// </summary>
        public long CreatedBy
        {
            get
            {
                return _createdBy;
            }
            set
            {
                _createdBy = value;
            }
        }

        /// <summary>
        /// This property is used to get and set the value of created on
        /// </summary>
        public DateTime CreatedOn
        {
            get
            {
                return _createdOn;
            }
            set
            {
                _createdOn = value;
            }
        }

        /// <summary>
        /// This property is used to get and set the value of modified by
        /// </summary>
        public long ModifiedBy
        {
            get
            {
                return _modifiedBy;
            }
            set
            {
                _modifiedBy = value;
            }
        }

        /// <summary>
        /// This property is used to get and set the value of modified on
        /// </summary>
        public DateTime ModifiedOn
        {
            get
            {
                return _modifiedOn;
            }
            set
            {
                _modifiedOn = value;
            }
        }

        /// <summary>
        /// This property is used to get and set the value of qflag
        /// </summary>
        public string QFlag
        {
            get
            {
                return _qFlag;
            }
            set
            {
                _qFlag = value;
            }
        }


        /// <summary>
        /// This property is used to get and set the value of loginid
        /// </summary>
        public long LoginID
        {
            get
            {
                return _LoginID;
            }
            set
            {
                _LoginID = value;
            }
        }

        /// <summary>
        /// This property is used to get and set the value of tstamp
        /// </summary>
        public long TStamp
        {
            get
            {
                return _TStamp;
            }
            set
            {
                _TStamp = value;
            }
        }
    }
}
