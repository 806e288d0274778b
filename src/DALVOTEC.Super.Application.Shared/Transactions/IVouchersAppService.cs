/*
 * Declares a single operation that creates a voucher payment from a CreateVoucherPaymentDTO.
 */
using Abp.Application.Services;
using Abp.Dependency;
using DALVOTEC.Super.Transactions.Dtos;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Transactions
{
    public interface IVouchersAppService: IApplicationService, ITransientDependency
    {
        Task CreateVoucherPayment(CreateVoucherPaymentDTO accountGuid);
    }
}
