/*
 * Wraps one client in the flat CreateOrEditClientDto form.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos

{
    public class GetClientForEditOutput 
    {
		public CreateOrEditClientDto Client { get; set; }

    }
}
