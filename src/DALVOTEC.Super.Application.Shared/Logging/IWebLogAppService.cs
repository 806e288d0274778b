/*
 * Declares a synchronous ABP application service that returns the latest web log entries and
 * offers the web logs as a downloadable FileDto.
 */
using Abp.Application.Services;
using DALVOTEC.Super.Dto;
using DALVOTEC.Super.Logging.Dto;

namespace DALVOTEC.Super.Logging
{
    public interface IWebLogAppService : IApplicationService
    {
        GetLatestWebLogsOutput GetLatestWebLogs();

        FileDto DownloadWebLogs();
    }
}
