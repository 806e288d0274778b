/*
 * Runs a console sample of the shared DTOs. It normalises paging input and validates two client ID
 * numbers through DataAnnotations. It also prints the subscription figures of a tenant whose
 * subscription ends ten days from now, the totals of a two-line order invoice, and an
 * upgrade-minimum check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DALVOTEC.Super.ClientPatientManagement.Dtos;
using DALVOTEC.Super.Common;
using DALVOTEC.Super.MultiTenancy.Payments.Dto;
using DALVOTEC.Super.Sessions.Dto;
using DALVOTEC.Super.Transactions;
using DALVOTEC.Super.Transactions.Dtos;

// Paging input: empty and client sort fields are normalised.
var history = new GetPaymentHistoryInput { Sorting = "editionDisplayName DESC" };
history.Normalize();
Console.WriteLine($"Payment history sorting: {history.Sorting}, page size {history.MaxResultCount}");

// Client validation runs through DataAnnotations.
foreach (var idNumber in new[] { "8001015009087", "8001015009088" })
{
    var client = new IndividualClientGeneralDto { Title = "Mr", IdNumber = idNumber, IdType = IdentificationType.SouthAfricanId };
    var errors = new List<ValidationResult>();
    // The final true validates every property, not only the required ones.
    var valid = Validator.TryValidateObject(client, new ValidationContext(client), errors, true);
    // errors[0] is read only when validation failed, when the results list holds at least one
    // entry.
    Console.WriteLine($"ID {idNumber}: {(valid ? "valid" : errors[0].ErrorMessage)}");
}

// Subscription of a tenant whose subscription ends in ten days.
var tenant = new TenantLoginInfoDto { SubscriptionEndDateUtc = DateTime.UtcNow.AddDays(10) };
// The day count is measured from the clock at run time, so it depends on the time of day the
// sample runs.
Console.WriteLine($"Subscription: {tenant.GetSubscriptionExpiringDayCount()} days left, expiring within 14 days: {tenant.SubscriptionIsExpiringSoon(14)}, recurring: {tenant.HasRecurringSubscription()}");

// Totals of an order invoice.
var invoice = new GetAllTransactionListDto
{
    Type = TransactionTypeEnum.OrderInvoice,
    TransactionLines = new List<TransactionLineDto> { new() { Total = 100, Quantity = 2 }, new() { Total = 50, Quantity = 3 } }
};
Console.WriteLine($"Order invoice: spent {invoice.AmountSpent}, received {invoice.AmountReceived}, quantity {invoice.Quantity}");

Console.WriteLine($"Upgrade of 0.50 below the minimum: {new PaymentInfoDto { AdditionalPrice = 0.5m }.IsLessThanMinimumUpgradePaymentAmount()}");
