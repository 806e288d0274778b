/*
 * Flat create or edit form for a client. It carries identity, business, note and communication
 * fields, plus nested contacts, pet links, pets, notes, account settings and a marketing vector.
 * Unlike CreateClientInput it has no Validate method, so only the attribute checks apply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common;
using DALVOTEC.Super.Common.Dtos;
using DALVOTEC.Super.Enums;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class CreateOrEditClientDto : EntityDto<Guid?>
    {

        public string Title { get; set; }


        /// <summary>
        /// With MinimumLength 0, length alone allows an empty name, but [Required] by default still
        /// rejects null and empty or whitespace strings. The upper cap is
        /// DALVOTECSuperConsts.MaxNameLength255.
        /// </summary>
        [Required]
        [StringLength(DALVOTECSuperConsts.MaxNameLength255, MinimumLength = 0)]
        public string Name { get; set; }
        
        
		[StringLength(DALVOTECSuperConsts.MaxNameLength255)]
		public string Surname { get; set; }
		
		
		public DateTime? DateOfBirth { get; set; }
		
		
		public string LastName { get; set; }


        [StringLength(DALVOTECSuperConsts.MaxNameLength255)]
        public string MiddleName { get; set; }


        public bool IsBusiness { get; set; }

        public string VatNumber { get; set; }


        /// <summary>
        /// IdType and IdNumber are both required here. IndividualClientGeneralDto checks the pair
        /// with IdentificationNumberValidator, but this DTO does not.
        /// </summary>
        [Required]
        public IdentificationType IdType { get; set; }


        [Required]
        [StringLength(DALVOTECSuperConsts.MaxNameLength255, MinimumLength = 0)]
        public string IdNumber { get; set; }


        public string EmployerName { get; set; }

        public string ClientAlert { get; set; }

        public string ClientNotes { get; set; }

        public bool IsClientNotesPublic { get; set; }

        public bool CommunicationPreferenceSms { get; set; }

        public bool CommunicationPreferenceEmail { get; set; }

        public bool CommunicationPreferenceReceiveReminders { get; set; }

        public bool CommunicationOptedOut { get; set; }

        public int PreferredLanguageId { get; set; }

        public ICollection<ContactDto> Contacts { get; set; }
        public ICollection<PetOwnerDto> OwnedPets { get; set; } 
        public ICollection<PetDto> Pets { get; set; } 

        public ICollection<NoteDto> Notes { get; set; }

        /// <summary>
        /// A nested DTO that carries its own Guid Id, separate from this client's Id.
        /// </summary>
        public EditClientAccountDto AccountInfo { get; set; }
        public MarketingVector MarketingVector { get; set; }

    }
}
