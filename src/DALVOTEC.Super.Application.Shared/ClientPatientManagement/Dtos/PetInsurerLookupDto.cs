/*
 * Minimal pet insurer entry that holds only its Guid Id and name.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class PetInsurerLookupDto : EntityDto<Guid>
    {

        public string Name { get; set; }

    }
}
