/*
 * Carries a full student record as one flat holder: identity numbers, academic placement by
 * account, session, course, branch and semester, personal details, father, mother and guardian
 * details, several addresses with city ids, certificate details, status flags, audit fields and a
 * byte-array stamp. It has no logic. The nullable members mean a value may be absent, while
 * non-nullable value members read as their default, such as zero, when unset. PortalUserDto nests
 * one instance.
 */
using System;

namespace DALVOTEC.Super.Students.Dtos
{
    public class StudentDto
    {
        /// <summary>
        /// Id is a public field while every other member is a property, so mappers or serializers
        /// that handle only properties skip it.
        /// </summary>
        public long Id;
        /// <summary>
        /// EnrollNo is a non-nullable decimal, so a missing value reads as 0 rather than null.
        /// </summary>
        public decimal EnrollNo { get; set; }

        public decimal? FoenquiryId { get; set; }

        public bool? NewAdmission { get; set; }

        /// <summary>
        /// MainAccountId, SessionId, CourseId and BranchId are required ints, while SemesterId
        /// below is optional.
        /// </summary>
        public int MainAccountId { get; set; }

        public int SessionId { get; set; }

        public int CourseId { get; set; }

        public int BranchId { get; set; }

        public int? SemesterId { get; set; }

        public int AdmissionTypeId { get; set; }

        public int? SelectionModeId { get; set; }

        public int? FeeCategoryId { get; set; }

        public decimal? RollNo { get; set; }

        public string StudentId { get; set; }

        public string UnivRollNo { get; set; }

        public string SiblingId { get; set; }

        public string UnivEnrollNo { get; set; }

        public DateTime? AdmissionDate { get; set; }

        /// <summary>
        /// The name is kept in three separate parts, and no combined full-name member exists in
        /// this type.
        /// </summary>
        public string Fname { get; set; }

        public string Mname { get; set; }

        public string Lname { get; set; }

        public DateTime? Dob { get; set; }

        public string Sex { get; set; }

        public int? BirthCityId { get; set; }

        public int? NationalityId { get; set; }

        public int? CategoryId { get; set; }

        public int? SubCategoryId { get; set; }

        public int? ReligionId { get; set; }

        /// <summary>
        /// Parent and guardian details share a one-letter prefix per person: F for the father's
        /// fields, M for the mother's and G for the guardian's.
        /// </summary>
        public string FatherName { get; set; }

        public string Foccupation { get; set; }

        public string Fdesignation { get; set; }

        public string Fincome { get; set; }

        public string Fqualification { get; set; }

        public string Fcontact { get; set; }

        public string FdnD { get; set; }

        public string Femail { get; set; }

        public string MotherName { get; set; }

        public string Mqualification { get; set; }

        public string Moccupation { get; set; }

        public string Mdesignation { get; set; }

        public string Mincome { get; set; }

        public string Mcontact { get; set; }

        public string MdnD { get; set; }

        public string Memail { get; set; }

        public string GuardianName { get; set; }

        public string GuardianRelation { get; set; }

        public string Goccupation { get; set; }

        public string Gdesignation { get; set; }

        public string Gincome { get; set; }

        public string Gqualification { get; set; }

        public string Gemail { get; set; }

        /// <summary>
        /// Each address group below pairs a text address, a phone and a nullable city id under the
        /// same one-letter prefix.
        /// </summary>
        public string Paddress { get; set; }

        public int? PcityId { get; set; }

        public string Pphone { get; set; }

        public string Laddress { get; set; }

        public int? LcityId { get; set; }

        public string Lphone { get; set; }

        public string Email { get; set; }

        public string Gaddress { get; set; }

        public int? GcityId { get; set; }

        public string Gphone { get; set; }

        public string Waddress { get; set; }

        public string Wphone { get; set; }

        public int? WcityId { get; set; }

        public string Enclosures { get; set; }

        public string PetrollNo { get; set; }

        public string Petmarks { get; set; }

        public string MigrationNo { get; set; }

        public bool? Hostel { get; set; }

        public bool? Mess { get; set; }

        public bool? IsHandicaped { get; set; }

        public int? NstateId { get; set; }

        public string Nbranch { get; set; }

        public string SelectionYear { get; set; }

        public string NrefNo { get; set; }

        public string Dcno { get; set; }

        public DateTime? Dcdate { get; set; }

        public string Dcofficer { get; set; }

        public string Rcnature { get; set; }

        public string Rcno { get; set; }

        public DateTime? Rcdate { get; set; }

        public string Caste { get; set; }

        public string SubCaste { get; set; }

        public string Rcofficer { get; set; }

        public string StudentStatus { get; set; }

        public DateTime? LeavingDate { get; set; }

        /// <summary>
        /// Both specialization ids are bytes, so they can hold only values from 0 to 255.
        /// </summary>
        public byte? SpecializationId { get; set; }

        public byte? Specialization2Id { get; set; }

        public int? Medium { get; set; }

        public string ModeOfTransport { get; set; }

        public int? HouseId { get; set; }

        public bool? FullYearFee { get; set; }

        public string Remark { get; set; }

        public string BloodGroup { get; set; }

        public int? OpeningSemesterId { get; set; }

        public decimal? OpeningBalance { get; set; }

        public string Cdflag { get; set; }

        /// <summary>
        /// The audit ids are int here, whereas PortalUserDto types CreatedBy and ModifiedBy as
        /// decimal.
        /// </summary>
        public int? CreatedBy { get; set; }

        public DateTime? CreatedDate { get; set; }

        public int? ModifiedBy { get; set; }

        public DateTime? ModifiedDate { get; set; }

        /// <summary>
        /// Holds raw bytes and is null when unset.
        /// </summary>
        public byte[] Tstamp { get; set; }

        public int? RegRollno { get; set; }
        public string Serviceno { get; set; }

        public string Mserviceno { get; set; }

        /// <summary>
        /// The transfer fields are optional and pair an enrollment number with a main account id,
        /// the same pairing as EnrollNo and MainAccountId above.
        /// </summary>
        public decimal? TransferredEnrollNo { get; set; }

        public int? TransferredMainAccountId { get; set; }

        public string EditProfile { get; set; }

        public DateTime? EditProfileDate { get; set; }

        public string Wesiteunivrollno { get; set; }

        public string GlobalId { get; set; }

        public string AdmissionNo { get; set; }

        public int? FdepartmentId { get; set; }

        public int? MdepartmentId { get; set; }

        public bool? IsTracking { get; set; }

        public string Fcity { get; set; }

        public string Fstate { get; set; }

        public string Fpin { get; set; }

        public bool? IsOnlineEnroll { get; set; }

        /// <summary>
        /// AllowClass, DenyClass, AllowExam and DenyExam are separate nullable flags, each of which
        /// can be true, false or null on its own; this type does not reconcile them.
        /// </summary>
        public bool? AllowClass { get; set; }

        public string MdepartmentVar { get; set; }

        public string FdepartmentVar { get; set; }

        public bool? DenyClass { get; set; }

        public bool? DenyExam { get; set; }

        public bool? AllowExam { get; set; }

        public int? AdmissionSession { get; set; }
    }
}
