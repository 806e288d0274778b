/*
 * Declares two ABP application service contracts in one file: calendars and their events. Both
 * identify records by string ids instead of Guids, and both list methods take page number and page
 * size as separate parameters. Events are always addressed through their calendar id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Diary.Dtos;
using DALVOTEC.Super.Dto;
namespace DALVOTEC.Super.Diary
{
    public interface ICalendarsAppService : IApplicationService
    {
        /// <summary>
        /// pageNumber defaults to 0 here, while the event listing below defaults it to 1; both page
        /// sizes default to 10.
        /// </summary>
        Task<PagedResultDto<GetCalendarForViewDto>> GetAll(GetAllCalendarsInput input, int pageNumber = 0, int numberOfObjectsPerPage = 10);

        Task<GetCalendarForViewDto> GetCalendarForView(string id);

        Task<GetCalendarForEditOutput> GetCalendarForEdit(string id);

        Task CreateOrEdit(CreateOrEditCalendarDto input);

        Task Delete(string id);

        Task<FileDto> GetCalendarsToExcel(GetAllCalendarsForExcelInput input);

    }
    /// <summary>
    /// Event operations need the owning calendarId besides the event id.
    /// </summary>
    public interface IEventsAppService : IApplicationService
    {
        Task<PagedResultDto<GetEventForViewDto>> GetAll(GetAllEventsInput input, string calendarId, int pageNumber = 1, int numberOfObjectsPerPage = 10);

        Task<GetEventForViewDto> GetCalendarEventForView(string calendarId, string eventId);

        Task<GetEventForEditOutput> GetCalendarEventForEdit(string calendarId, string eventId);

        Task CreateOrEdit(CreateOrEditEventDto input);

        Task Delete(EventDeleteDto input);

        Task<FileDto> GetCalendarEventsToExcel(GetAllCalendarEventsForExcelInput input);
        Task<ICollection<string>> GetEventCancellationReasons();

        /// <summary>
        /// Takes the same CreateOrEditEventDto as CreateOrEdit.
        /// </summary>
        Task CreateTradingHours(CreateOrEditEventDto input);
    }
}
