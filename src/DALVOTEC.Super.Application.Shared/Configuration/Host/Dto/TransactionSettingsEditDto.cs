/*
 * Transaction settings holding one nested DTO whose only flag chooses whether exclusive amounts
 * are shown.
 */
namespace DALVOTEC.Super.Configuration.Host.Dto
{
    public class TransactionSettingsEditDto
    {
        public UserShowExclusiveAmountsDto UserShowExclusiveAmountsDto { get; set; }
    }

    public class UserShowExclusiveAmountsDto
    {
        public bool ShowExclusiveAmounts { get; set; }

    }
}
