/*
 * Unit tests for shared DTOs and the shared ABP module, with no app or server involved. They cover
 * module start-up, payment history input normalization, data-annotation validation of
 * identification numbers and client input, tenant subscription date rules, transaction totals by
 * type, and the minimum upgrade payment check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Abp;
using DALVOTEC.Super.ClientPatientManagement.Dtos;
using DALVOTEC.Super.Common;
using DALVOTEC.Super.MultiTenancy.Payments.Dto;
using DALVOTEC.Super.Sessions.Dto;
using DALVOTEC.Super.Transactions;
using DALVOTEC.Super.Transactions.Dtos;
using Xunit;

namespace DALVOTEC.Super.Tests
{
    public class ApplicationSharedTests
    {
        [Fact]
        public void Module_starts_under_abp()
        {
            // Initializing SuperApplicationSharedModule must also register SuperCoreSharedModule,
            // so the core shared module comes up as a dependency.
            using var bootstrapper = AbpBootstrapper.Create<SuperApplicationSharedModule>();
            bootstrapper.Initialize();
            Assert.True(bootstrapper.IocManager.IsRegistered<SuperCoreSharedModule>());
        }

        [Fact]
        public void Payment_history_input_normalizes_sorting_and_pages_by_default()
        {
            // With nothing set, Normalize fills in CreationTime as the sort and the app's default
            // page size.
            var empty = new GetPaymentHistoryInput();
            empty.Normalize();
            Assert.Equal("CreationTime", empty.Sorting);
            Assert.Equal(AppConsts.DefaultPageSize, empty.MaxResultCount);

            // Sorting is rewritten field by field: editionDisplayName becomes Edition.DisplayName,
            // its DESC is kept, and the space after the comma is dropped, giving
            // "Edition.DisplayName DESC,id".
            var mapped = new GetPaymentHistoryInput { Sorting = "editionDisplayName DESC, id" };
            mapped.Normalize();
            Assert.Equal("Edition.DisplayName DESC,id", mapped.Sorting);
        }

        private static List<ValidationResult> Validate(object dto)
        {
            // Collects failures rather than throwing; passing true validates every property's
            // attributes, not only Required, and an empty list means the object is valid.
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(dto, new ValidationContext(dto), results, true);
            return results;
        }

        /// <summary>
        /// Each row gives a number, its declared type and the expected outcome; the failing South
        /// African rows are variants of the valid first row. A1234567 passes as a passport, A12-45
        /// fails, and a blank number fails for type Other.
        /// </summary>
        [Theory]
        [InlineData("8001015009087", IdentificationType.SouthAfricanId, true)]
        [InlineData("8001015009088", IdentificationType.SouthAfricanId, false)] // bad check digit
        [InlineData("8002305009084", IdentificationType.SouthAfricanId, false)] // 30 February
        [InlineData("8001015009384", IdentificationType.SouthAfricanId, false)] // citizenship digit 3
        [InlineData("800101500908", IdentificationType.SouthAfricanId, false)]  // 12 digits
        [InlineData("A1234567", IdentificationType.Passport, true)]
        [InlineData("A12-45", IdentificationType.Passport, false)]
        [InlineData("  ", IdentificationType.Other, false)]
        public void Individual_client_identification_is_validated(string idNumber, IdentificationType idType, bool valid)
        {
            var dto = new IndividualClientGeneralDto { Title = "Ms", IdNumber = idNumber, IdType = idType };
            var results = Validate(dto);
            Assert.Equal(valid, results.Count == 0);
            if (!valid)
            {
                // When invalid, the identification error must be the first result, quoting the
                // number and the enum name of the type.
                Assert.Equal($"'{idNumber}' is not a valid Identification number for type '{idType}'", results[0].ErrorMessage);
            }
        }

        [Fact]
        public void Client_input_needs_the_general_section_of_its_kind()
        {
            // A business client with only the individual section fails with exactly one message
            // asking for the business section; with the business section it passes, and a
            // non-business client with no individual section fails once.
            var business = Validate(new CreateClientInput { IsBusiness = true, IndividualClientGeneral = new IndividualClientGeneralDto() });
            Assert.Equal("Business General Details should be populated if the client is a business", Assert.Single(business).ErrorMessage);

            Assert.Empty(Validate(new CreateClientInput { IsBusiness = true, BusinessClientGeneral = new BusinessClientGeneralDto() }));
            Assert.Single(Validate(new CreateClientInput { IsBusiness = false }));
        }

        [Fact]
        public void Tenant_subscription_rules()
        {
            // Counts are in days from now: an end date five days ahead is expiring soon within a
            // 7-day window but not a 3-day one, and the day count is 5.
            var tenant = new TenantLoginInfoDto { SubscriptionEndDateUtc = DateTime.UtcNow.AddDays(5), IsInTrialPeriod = true };
            Assert.True(tenant.IsInTrial());
            Assert.True(tenant.SubscriptionIsExpiringSoon(7));
            Assert.False(tenant.SubscriptionIsExpiringSoon(3));
            Assert.Equal(5, tenant.GetSubscriptionExpiringDayCount());
            Assert.False(tenant.HasRecurringSubscription());

            // An end date two days past counts as expiring soon even with a 0-day window and gives
            // -2; with no end date set the count is 0.
            var expired = new TenantLoginInfoDto { SubscriptionEndDateUtc = DateTime.UtcNow.AddDays(-2) };
            Assert.True(expired.SubscriptionIsExpiringSoon(0));
            Assert.Equal(-2, expired.GetSubscriptionExpiringDayCount());
            Assert.Equal(0, new TenantLoginInfoDto().GetSubscriptionExpiringDayCount());
        }

        [Fact]
        public void Transaction_totals_follow_the_type()
        {
            // Totals add line Totals and ignore quantity, 100 + 50 = 150, while Quantity sums 2 +
            // 3 = 5.
            var lines = new List<TransactionLineDto> { new TransactionLineDto { Total = 100, Quantity = 2 }, new TransactionLineDto { Total = 50, Quantity = 3 } };
            var invoice = new GetAllTransactionListDto { Type = TransactionTypeEnum.OrderInvoice, TransactionLines = lines };
            Assert.Equal(150, invoice.AmountSpent);
            Assert.Equal(0, invoice.AmountReceived);
            Assert.Equal(5, invoice.Quantity);

            // The type decides the side: an OrderInvoice puts the total in AmountSpent, a
            // PaymentAdvice in AmountReceived, and the other side stays 0.
            var advice = new GetAllTransactionListDto { Type = TransactionTypeEnum.PaymentAdvice, TransactionLines = lines };
            Assert.Equal(0, advice.AmountSpent);
            Assert.Equal(150, advice.AmountReceived);
        }

        [Fact]
        public void Upgrade_payment_below_the_minimum()
        {
            // 0.5 counts as below the minimum upgrade payment and 1 does not, so the minimum lies
            // above 0.5 and at most 1.
            Assert.True(new PaymentInfoDto { AdditionalPrice = 0.5m }.IsLessThanMinimumUpgradePaymentAmount());
            Assert.False(new PaymentInfoDto { AdditionalPrice = 1m }.IsLessThanMinimumUpgradePaymentAmount());
        }
    }
}
