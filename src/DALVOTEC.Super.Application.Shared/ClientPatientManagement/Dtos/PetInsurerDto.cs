/*
 * Read model of a pet insurer: a Guid Id, a name and an optional contact Guid.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class PetInsurerDto : EntityDto<Guid>
    {

        public string Name { get; set; }


        public Guid? ContactId { get; set; }


    }
}
