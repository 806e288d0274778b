/*
 * Paged and sorted request for correspondence histories, adding a text filter, an optional client
 * id, sent-date bounds and optional status and message type given as enums.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Correspondence.Dtos
{
    public class GetAllCorrespondenceHistoriesInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
        public Guid? ClientId { get; set; }
        public DateTime? MaxDateSentFilter { get; set; }
        public DateTime? MinDateSentFilter { get; set; }

        public CommunicationStatus? Status { get; set; }

        public CorrespondenceType? MessageType { get; set; }
    }
}
