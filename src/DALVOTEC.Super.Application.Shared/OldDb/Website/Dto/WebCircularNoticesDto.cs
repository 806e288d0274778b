/*
 * Holds a circulars or notices record built on RowTransaction, kept entirely in public fields.
 * These are EID, a date, title and description, session, course, branch and subject ids, an
 * optional result date, raw attachment bytes, a result file type and path, a delete flag, and two
 * MessageFor fields.
 */
using System;

namespace DALVOTEC.Super.OldDb.Website.Dto
{
    public class WebCircularNoticesDto : RowTransaction
    {
        public long EID;

        public DateTime EDate;
        public string Title;
        public string Description;
        public string _MessageFor;
        public int SessionID;
        public int CourseID;
        public int BranchID;
        public DateTime? _ResultDate;
        public byte[] _Attachment;
        public string ResultFileType;
        public string ResultFilePath;
        public bool IsDelete;
        public int SubjectID;
        public string MessageFor;


        /// <summary>
        /// MainAccountID is not declared in this class, so the assignment below sets a member
        /// inherited from RowTransaction. EDate = new DateTime() is DateTime.MinValue, and
        /// ResultFilePath starts as "#". _MessageFor, _ResultDate and _Attachment stay null, and
        /// IsDelete stays false.
        /// </summary>
        public WebCircularNoticesDto()
        {
            EID = 0;
            EDate = new DateTime();
            Title = string.Empty;
            MainAccountID = 0;
            SessionID = 0;
            CourseID = 0;
            BranchID = 0;
            SubjectID = 0;
            Description = string.Empty;
            ResultFilePath = "#";
            ResultFileType = string.Empty;
            MessageFor = string.Empty;
        }
    };

}
