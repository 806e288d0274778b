/*
 * Declares a type that adds no members to BankingDetailsMapBase, so all its data comes from that
 * base.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.Dtos;

public class BankingDetailsMapDto : BankingDetailsMapBase
{

}
