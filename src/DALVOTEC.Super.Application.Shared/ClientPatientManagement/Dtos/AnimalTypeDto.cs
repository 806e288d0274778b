/*
 * Declares no members, so an instance carries no data at all.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class AnimalTypeDto
    {
    }
}
