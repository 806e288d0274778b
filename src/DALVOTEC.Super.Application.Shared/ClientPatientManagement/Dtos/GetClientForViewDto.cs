/*
 * Wraps one ClientDto read model for viewing a client.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetClientForViewDto
    {
		public ClientDto Client { get; set; }

    }
}
