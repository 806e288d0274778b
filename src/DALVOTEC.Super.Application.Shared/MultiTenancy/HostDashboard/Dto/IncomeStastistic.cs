/*
 * One income data point: a label, a date and a decimal amount, with constructors for none, the
 * date only, or the date and amount.
 */
using System;

namespace DALVOTEC.Super.MultiTenancy.HostDashboard.Dto
{
     public class IncomeStastistic
     {
          public string Label { get; set; }

          public DateTime Date { get; set; }

          public decimal Amount { get; set; }

          public IncomeStastistic()
          {
          }

          /// <summary>
          /// Sets only the date; Amount stays 0 and Label stays null.
          /// </summary>
          public IncomeStastistic(DateTime date)
          {
               Date = date;
          }

          /// <summary>
          /// Sets the date and amount; Label stays null.
          /// </summary>
          public IncomeStastistic(DateTime date, decimal amount)
          {
               Date = date;
               Amount = amount;
          }
     }
}
