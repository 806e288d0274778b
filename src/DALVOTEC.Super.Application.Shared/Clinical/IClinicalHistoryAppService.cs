/*
 * Declares the clinical history reads. One call gathers history entries into a
 * ClinicalHistoryGetAllDto, one fetches the clinical note linked to a service by its Guid, and one
 * lists the stock labels for a stock Guid.
 */
using DALVOTEC.Super.Clinical.Dtos;
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using DALVOTEC.Super.Common.Dtos;
using DALVOTEC.Super.Tariffs.Dtos;
using System.Collections.Generic;

namespace DALVOTEC.Super.Clinical
{
    public interface IClinicalHistoryAppService : IApplicationService
    {
        Task<ClinicalHistoryGetAllDto> GetAll(GetAllClinicalHistoryEntriesInputDto input);
        /// <summary>
        /// Keyed by a service Id rather than a note Id, so it looks the note up through that
        /// service.
        /// </summary>
        Task<NoteDto> GetClinicalNoteOfService(Guid serviceId);

        Task<ICollection<StockLabelDto>> GetStockLabels(Guid stockId);
    }
}
