/*
 * Pairs a point in time with a debt amount and its age category.
 */
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class MonthlyDebtDto
    {
        public DateTime DateTime { get; set; }
        public decimal Debt { get; set; }

        public DebtAgeCategoryEnum AgeCategory { get; set; }
    }
}
