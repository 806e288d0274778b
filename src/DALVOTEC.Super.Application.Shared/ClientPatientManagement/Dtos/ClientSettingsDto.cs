/*
 * Groups a client's preferred language id with SMS, email and reminder preferences and a flag for
 * opting out of communication.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class ClientSettingsDto
    {
        public int PreferredLanguageId { get; set; }
        
        public bool CommunicationPreferenceSms { get; set; }
        
        public bool CommunicationPreferenceEmail { get; set; }
        
        public bool CommunicationOptedOut { get; set; }
        
        public bool CommunicationPreferenceReceiveReminders { get; set; }
    }
}
