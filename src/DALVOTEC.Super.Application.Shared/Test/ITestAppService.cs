/*
 * Declares sending email or SMS, either directly or from a template for a client and an optional
 * patient, each with a delay in minutes. Unlike the other services here, it does not extend
 * IApplicationService.
 */
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Test
{
    public interface ITestAppService
    {
       Task SendEmail(string to, string subject, string body, int delayInMinutes);
       Task SendSms(string number, string message, int delayInMinutes);
       Task SendEmailFromTemplate(Guid templateId, Guid clientId, Guid? patientId, int delayInMinutes);
       Task SendSmsFromTemplate(Guid templateId, Guid clientId, Guid? patientId, int delayInMinutes);
    }
}
