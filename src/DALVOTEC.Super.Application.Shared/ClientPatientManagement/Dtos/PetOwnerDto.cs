/*
 * Read model of one client-to-pet ownership link, flagging whether that client is the primary
 * owner.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class PetOwnerDto : EntityDto<Guid>
    {
        public bool IsPrimaryOwner { get; set; }

        public Guid ClientId { get; set; }

        public Guid PetId { get; set; }
    }
}
