/*
 * Carries session data between the application layer and clients: tenant login details with a few
 * subscription checks, sign-in token output, and a user login payload that nests menus, sessions
 * and profile entries. TenantLoginInfoDto is the only type with logic, and its helpers read
 * SubscriptionEndDateUtc, IsInTrialPeriod and SubscriptionPaymentType. The date checks also read
 * the ABP Clock, so their results depend on the clock's provider and on the end date being set.
 * UserLoginInfoDto starts with empty menu, session and profile lists, and UserProfileDto starts
 * most of its strings empty, so a freshly built instance can be iterated or concatenated straight
 * away.
 */
using System;
using System.Collections.Generic;
using Abp.Application.Features;
using Abp.Application.Services.Dto;
using Abp.Timing;
using DALVOTEC.Super.Common.Dtos;

namespace DALVOTEC.Super.Sessions.Dto
{
    public class TenantLoginInfoDto : EntityDto
    {
        public string TenancyName { get; set; }

        public string Name { get; set; }

        public Guid? LogoId { get; set; }

        public string LogoFileType { get; set; }

        public virtual Guid? BankingDetailsId { get; set; }

        public Guid? CustomCssId { get; set; }

        public DateTime? SubscriptionEndDateUtc { get; set; }

        public bool IsInTrialPeriod { get; set; }

        public Guid? AddressId { get; set; }

        public DALVOTEC.Super.MultiTenancy.Payments.SubscriptionPaymentType SubscriptionPaymentType { get; set; }

        public EditionInfoDto Edition { get; set; }

        public DateTime CreationTime { get; set; }

        public DALVOTEC.Super.MultiTenancy.Payments.PaymentPeriodType PaymentPeriodType { get; set; }

        public string SubscriptionDateString { get; set; }

        public string CreationTimeString { get; set; }

        public DALVOTEC.Super.Localization.Dtos.CurrencyDto Currency { get; set; }

        public DALVOTEC.Super.Localization.Dtos.CountryDto Country { get; set; }

        public System.Globalization.DateTimeFormatInfo DateTimeFormatInfo { get; set; }

        /// <summary>
        /// Returns the stored IsInTrialPeriod flag as it is and does no date check of its own.
        /// </summary>
        public bool IsInTrial()
        {
            return IsInTrialPeriod;
        }
        public bool SubscriptionIsExpiringSoon(int subscriptionExpireNootifyDayCount)
        {
            if (SubscriptionEndDateUtc.HasValue)
            {
                // Compares the clock's current time in UTC plus the notice window with the end
                // date. Example: if the end is 5 days away, a count of 7 gives true and a count of
                // 3 gives false. An end date already passed gives true for any non-negative count.
                return Clock.Now.ToUniversalTime().AddDays(subscriptionExpireNootifyDayCount) >= SubscriptionEndDateUtc.Value;
            }

            // Without an end date there is nothing to compare, so this never reports expiring
            // soon.
            return false;
        }

        public int GetSubscriptionExpiringDayCount()
        {
            if (!SubscriptionEndDateUtc.HasValue)
            {
                // A missing end date returns 0, which looks the same as an end date less than half
                // a day away.
                return 0;
            }

            // Subtracts UTC now from the end date in UTC and converts TotalDays with
            // Convert.ToInt32, which rounds to the nearest even number on a tie: 2.5 days gives 2,
            // 3.5 gives 4 and 2.6 gives 3. An end date in the past yields zero or a negative
            // count.
            return Convert.ToInt32(SubscriptionEndDateUtc.Value.ToUniversalTime().Subtract(Clock.Now.ToUniversalTime()).TotalDays);
        }

        public bool HasRecurringSubscription()
        {
            // Any payment type other than Manual counts as recurring, so a new enum member would
            // also be reported as recurring.
            return SubscriptionPaymentType != DALVOTEC.Super.MultiTenancy.Payments.SubscriptionPaymentType.Manual;
        }
    }

    public class UpdateUserSignInTokenOutput
    {
        public string SignInToken { get; set; }

        public string EncodedUserId { get; set; }

        public string EncodedTenantId { get; set; }
    }


    public class UserLoginInfoDto
    {
        public int RespCode { get; set; }
        public string RespStatus { get; set; }        
        public int LoginId {get;set;}
        public string Code { get; set; }
        public string SchoolName { get; set; }
        public int SchoolID { get; set; }
        public int IsFirstTimeLogin { get; set; }
        public long RefId { get; set;}
        public int SessionID { get; set; }
        public bool Status { get; set; }
        public String Token { get; set; }
        public String GlobalId { get; set; }
        public String Logo { get; set; }
        public string EmailId { get; set; }
        public string WebSite { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string AffiliationBoard { get; set; }
        public string AffiliationNo { get; set; }
        public string PhotoGalleryUrl { get; set; }
        public int? CourseId { get; set; }
        public int? BranchId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The menu, session and profile lists are initialized empty, so a login result with none
        /// added can still be iterated or serialized as empty arrays.
        /// </summary>
        public List<MenuListDto> MenuList { get; set; } = new List<MenuListDto>();
        public List<SessionListDto> SessionList { get; set; } = new List<SessionListDto>();
        public string FacebookUrl { get; set; }
        public bool? PGActive { get; set; }
        public string AppBackgroundUrl { get; set; }
        public string PoralDomanName { get; set; }
        public List<UserProfileDto> ProfileInfo { get; set; } = new List<UserProfileDto>();
        public string CompanyLogo { get; set; }
        public string MainAccountName { get; set; }
        public string MainAccountId { get; set; }
        public string CompanyHeading { get; set; }
    }

    public class SessionListDto
    {
        public string UserId { get; set; }
        public string UserTypeId { get; set; }
        public string SessionName { get; set; }
        public int SessionId { get; set; }
    }

    public class UserProfileDto
    {
        public string Name { get; set; }
        public string Address { get; set; }
        public string Sex { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string EmployeeCode { get; set; }
        public string DesignationName { get; set; }
        public string DepartmentName { get; set; }

        /// <summary>
        /// Name is the only string left null; the other seven profile strings start as empty
        /// strings.
        /// </summary>
        public UserProfileDto()
        {
            Address = String.Empty;
            Sex = String.Empty;
            Mobile = String.Empty;
            Email = String.Empty;
            EmployeeCode = String.Empty;
            DepartmentName = String.Empty;
            DesignationName = String.Empty;
        }
    }

    public class MenuListDto
    {
        public string UserId { get; set; }
        public string UserTypeId { get; set; }
        public string MenuName { get; set; }
        public int Menuindex { get; set; }
        public string TagName { get; set; }
        public int MsgCounter { get; set; }
        public string IconName { get; set; }
        public string AppMenuName { get; set; }
        public string AppMenuId { get; set; }
        public int AppMenuOrder { get; set; }
        public string Icon { get; set; }
        public bool IsAndroid { get; set; }
        public bool IsiOS { get; set; }
    }

}
